/*
 * Chooses between the window and a command-line run. With no arguments it opens the main form.
 * With any arguments it attaches to the launching console, reads the input, output and smoothing
 * options (falling back to the constants below), checks that the input file exists, and hands the
 * work to ExportHelper. HelpString builds the usage text shown for -? or a missing input file.
 * Process prints one profile's one-unit values and its resampled standard layers to the console.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Text;

using System.Runtime.InteropServices;
using ProfileSplineLib;
using System.IO;
using TIME;

namespace GUITool
{
    static class Program
    {

        /// <summary>
        /// Used whenever the matching command-line option is absent; the help text shows them as
        /// defaults.
        /// </summary>
        public const string DEFAULT_INPUT = "input.txt";
        public const string DEFAULT_STDOUT = "stdout.txt";
        public const string DEFAULT_CMSOUT = "cmsout.txt";
        public const string DEFAULT_SINGLES = "singles.txt";

        public const double DEFAULT_S2 = 0.0025;
        public const double DEFAULT_LAMBDA = 0.1;

        public const string OPTION_HELP = "?";
        public const string OPTION_INPUT = "input";
        public const string OPTION_STDOUT = "stdout";
        public const string OPTION_CMSOUT = "cmsout";
        public const string OPTION_S2 = "s2";
        public const string OPTION_LAMBDA = "lambda";

        public static double s2 = DEFAULT_S2;
        public static double lambda = DEFAULT_LAMBDA;

        /// <summary>
        /// Passing -1 to AttachConsole attaches to the console of the parent process.
        /// </summary>
        private const int ATTACH_PARENT_PROCESS = -1;
        [DllImport("kernel32.dll")]
        static extern bool AttachConsole(int dwProcessId);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ProfileSplineGen.Arguments arguments = new ProfileSplineGen.Arguments(args);


            // Any option at all switches to console mode, even an unrecognised one, so the window
            // opens only for a bare launch.
            if (arguments.Keys.Count == 0)
            {
                OpenGUI();
            }
            else
            {
                // A Windows Forms program has no console of its own, so without this the Console
                // writes below would not appear in the window that started it.
                AttachConsole(ATTACH_PARENT_PROCESS);
                if (arguments.ContainsKey(OPTION_HELP))
                {
                    Console.Write(HelpString(args[0]));
                    return;
                }

                ExportHelper h = new ExportHelper();

                // Each missing option falls back to its DEFAULT_ constant; for example, a run with
                // only -s2 0.01 reads input.txt, writes stdout.txt, cmsout.txt and singles.txt,
                // and keeps lambda at 0.1.
                string inputFilename = arguments.ContainsKey(OPTION_INPUT) ? arguments[OPTION_INPUT] : DEFAULT_INPUT;
                h.ExportDepthsFilename = arguments.ContainsKey(OPTION_STDOUT) ? arguments[OPTION_STDOUT] : DEFAULT_STDOUT;
                h.ExportIntervalsFilename = arguments.ContainsKey(OPTION_CMSOUT) ? arguments[OPTION_CMSOUT] : DEFAULT_CMSOUT;
                // No option overrides the singles file, so console runs always write singles.txt.
                h.ExportSingleFilename = DEFAULT_SINGLES;

                // double.Parse reads a dot as the decimal point, whatever the machine's culture, and
                // throws on text it cannot read, which ends the run before any file is written.
                h.S2 = arguments.ContainsKey(OPTION_S2) ? double.Parse(arguments[OPTION_S2], CultureInfo.InvariantCulture) : DEFAULT_S2;
                h.Lambda = arguments.ContainsKey(OPTION_LAMBDA) ? double.Parse(arguments[OPTION_LAMBDA], CultureInfo.InvariantCulture) : DEFAULT_LAMBDA;

                if (!File.Exists(inputFilename))
                {
                    Console.WriteLine("Filename could not be located.");
                    Console.WriteLine();
                    Console.Write(HelpString("ProfileSplineGen.exe"));
                    return;
                }

                h.Export(inputFilename);
            }
        }

        /// <summary>
        /// Opens the GUI application window.
        /// </summary>
        private static void OpenGUI()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Prints GetPycqgen's values labelled i-(i+1), then resamples them onto the standard
        /// layers and prints each layer's value beside the matching GetPycquad entry.
        /// </summary>
        private static void Process(Profile p, double lambda, double s2)
        {
            double[] pyc = p.GetPycqgen(lambda, s2);

            for (int i = 0; i < pyc.Length; i++)
            {
                Console.WriteLine("{0}-{1}\t{2}", i, i + 1, pyc[i]);
            }

            Console.WriteLine("==Resampled Std Layers==");
            IEnumerable<DepthLayer> layers = p.ResampleStdDepthLayers(pyc);
            double quadResult;
            double[] quad = Profile.GetPycquad(layers, lambda, s2, out quadResult);
            // quad is read by position alongside the layers, so it must hold at least one entry
            // per resampled layer.
            int index = 0;
            foreach (DepthLayer l in layers)
            {
                Console.WriteLine("{0}-{1}\t{2}, {3}", l.UpperBound, l.LowerBound, l.Value, quad[index++]);
            }
        }

        /// <summary>
        /// Returns a string with help information.
        /// </summary>
        /// <param name="exeName"></param>
        /// <returns></returns>
        private static string HelpString(string exeName)
        {
            StringBuilder b = new StringBuilder();

            b.AppendLine();
            b.AppendLine("OPTIONS: [default]");
            b.AppendLine(string.Format("\t-{0} filename : Input filename [\"{1}\"]", OPTION_INPUT, DEFAULT_INPUT));
            b.AppendLine(string.Format("\t-{0} filename : Standard layer depths output file [\"{1}\"]", OPTION_STDOUT, DEFAULT_STDOUT));
            b.AppendLine(string.Format("\t-{0} filename : tIncremental values output file [\"{1}\"]", OPTION_CMSOUT, DEFAULT_CMSOUT));
            
            b.AppendLine(string.Format("\t-{0}          : The value of S2 param [\"{1}\"]", OPTION_S2, DEFAULT_S2));
            b.AppendLine(string.Format("\t-{0}          : LAMBDA param [\"{1}\"]", OPTION_LAMBDA, DEFAULT_LAMBDA));
            b.AppendLine();

            // Print standard depth ranges.
            List<string> depths = new List<string>();
            // The ranges come from the same StdDepthLayers call that ExportHelper falls back to,
            // so the help matches the default sampling.
            foreach (DepthLayer d in DepthLayer.StdDepthLayers())
            {
                depths.Add(d.UpperBound + "-" + d.LowerBound);
            }
            b.AppendLine("COMMENTS:");
            b.AppendLine("Standard ranges are " + string.Join(", ", depths.ToArray()));
            b.AppendLine();

            b.AppendLine("Profiles with only a single layer are NOT processed and are identified in the output file \"singles.txt\"");
            b.AppendLine();
            b.AppendLine("INPUT File:");
            b.AppendLine("The input file is expected to be a comma separated file of layers depths and value with at least the following columns in order...");
            b.AppendLine("\t ID - The name of the profile.");
            b.AppendLine("\t UpperDepth - 0 being the most upper.");
            b.AppendLine("\t LowerDepth - The lower bound of the layer");
            b.AppendLine("\t Value - The value of the measure (eg. PH)");
            b.AppendLine("All poorly formated rows, comments, or headers are ignored.");

            return b.ToString();
        }

       
    }
}
