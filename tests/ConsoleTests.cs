/*
 * Each test starts the built program under mono in a new temporary folder and waits for it to
 * finish. It fails unless the program exits with code 0, then checks the program's printed text or
 * the files it left in that folder, partly by reading them back with ProfileSplineLib. Parallel
 * test runs are turned off for the whole assembly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ProfileSplineLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GUITool.Tests
{
    /// <summary>
    /// Runs GUITool.exe under Mono as the README's console command does.
    /// </summary>
    public class ConsoleTests
    {
        /// <summary>
        /// Shared with SplineTests, which relies on this file holding profiles P1, P2 and P3 with
        /// 4, 1 and 3 layers.
        /// </summary>
        public static readonly string Example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.csv");

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Standard output and standard error come back as one string, which is also the message of
        /// a failed exit-code check; locale, when given, is passed to the child process as LC_ALL.
        /// </summary>
        private static string Run(string folder, string arguments, string locale = null)
        {
            // The program path comes from the assembly that holds MainForm, turned from a file URI
            // into a local path, and is quoted so that spaces in it survive.
            string exe = new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath;
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            if (locale != null)
                start.EnvironmentVariables["LC_ALL"] = locale;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output);
                return output;
            }
        }

        [Fact]
        public void Help_PrintsUsageWithStandardRanges()
        {
            string output = Run(NewFolder(), "-?");

            Assert.Contains("-input filename", output);
            Assert.Contains("Standard ranges are 0-5, 5-15, 15-30, 30-60, 60-100, 100-200", output);
        }

        [Fact]
        public void DefaultFiles_HoldResampledCentimetreAndSingleProfiles()
        {
            string folder = NewFolder();
            File.Copy(Example, Path.Combine(folder, "input.txt"));

            // A machine whose culture writes a decimal comma still reads 0.1 as a tenth.
            Run(folder, "-lambda 0.1", "de_DE.UTF-8");

            // The run reads input.txt from its working folder and writes singles.txt, stdout.txt
            // and cmsout.txt there; the one-layer P2 comes out unchanged in singles.txt and is
            // absent from the resampled file.
            Assert.Equal(new[] { "P2,0,20,5" }, File.ReadAllLines(Path.Combine(folder, "singles.txt")));
            var resampled = UtilityFunctions.ProfilesFromFile(Path.Combine(folder, "stdout.txt"));
            Assert.Equal(new[] { "P1", "P3" }, resampled.Select(p => p.ID));
            // P1 reaches 100 cm, so the 100-200 layer is left out; P3 reaches 50 cm, so 30-60 is
            // cut to 30-50.
            Assert.Equal(new double[] { 5, 15, 30, 60, 100 }, resampled[0].DepthLayers.Select(l => l.LowerBound));
            Assert.Equal(new double[] { 5, 15, 30, 50 }, resampled[1].DepthLayers.Select(l => l.LowerBound));

            // Equal area: the 1 cm values average to each input layer's fitted mean.
            Profile measured = UtilityFunctions.ProfilesFromFile(Example)[0];
            double tmse;
            // s2 only enters the TMSE, not the means, so these means match the program's whatever
            // s2 it used.
            double[] means = Profile.GetPycquad(measured.DepthLayers, 0.1, 0.0025, out tmse);
            double[] cms = UtilityFunctions.ProfilesFromFile(Path.Combine(folder, "cmsout.txt"))[0].DepthLayers.Select(l => l.Value).ToArray();
            // One value per centimetre down to P1's deepest bound of 100 cm.
            Assert.Equal(100, cms.Length);
            for (int i = 0; i < means.Length; i++)
            {
                int upper = (int)measured.DepthLayers[i].UpperBound, lower = (int)measured.DepthLayers[i].LowerBound;
                Assert.Equal(means[i], cms.Skip(upper).Take(lower - upper).Average(), 9);
            }
            Assert.Equal(cms.Take(5).Average(), resampled[0].DepthLayers[0].Value, 9);
        }

        [Fact]
        public void MissingInput_PrintsMessageAndUsage_AndWritesNothing()
        {
            string folder = NewFolder();

            string output = Run(folder, "-input missing.csv");

            // The program reports the missing file and prints its usage, but still exits with 0
            // (Run would fail otherwise) and creates no file.
            Assert.StartsWith("Filename could not be located.", output);
            Assert.Contains("OPTIONS:", output);
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
