/*
 * Reads the command line into option name -> value: "-name value" gives name -> value, and
 * "-name" followed by another option or by nothing gives name -> "" (as for -?).
 */
using System.Collections.Generic;

namespace ProfileSplineGen
{
    public class Arguments : Dictionary<string, string>
    {
        public Arguments(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("-"))
                    continue;
                bool hasValue = i + 1 < args.Length && !args[i + 1].StartsWith("-");
                this[args[i].Substring(1)] = hasValue ? args[++i] : "";
            }
        }
    }
}
