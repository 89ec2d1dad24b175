/*
 * Stand-in for the one Windows kernel32.dll function the program calls, built as libkernel32.so
 * beside GUITool.exe (App.config's dllmap points Mono at it). Here the program already writes to
 * the terminal that started it, so attaching to the parent's console simply succeeds.
 */
int AttachConsole(int processId)
{
    (void)processId;
    return 1;
}
