/*
 * These tests call the library directly on the example file's profiles. They check the fit's
 * limits for tiny and huge lambda, the shape of the 1 cm values, resampling, a file round trip
 * under a decimal-comma culture, and argument parsing.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using ProfileSplineLib;
using Xunit;

namespace GUITool.Tests
{
    public class SplineTests
    {
        /// <summary>
        /// This is the third profile by first appearance. The tests rely on its three values 4.5,
        /// 5.5 and 6.0, on a gap between its first two layers that spans 5-9 cm, and on a deepest
        /// bound of 50 cm.
        /// </summary>
        private static Profile P3()
        {
            return UtilityFunctions.ProfilesFromFile(ConsoleTests.Example)[2];
        }

        [Fact]
        public void TinyLambda_GivesBackMeasuredValues_WithTmseOfS2()
        {
            double tmse;
            double[] means = Profile.GetPycquad(P3().DepthLayers, 1e-9, 0.01, out tmse);

            // Here Z is almost I, so the means equal the values, RSS is about 0 and trace(Z^-1) is
            // about n, giving TMSE = 0 - s2 + 2 s2 = s2.
            Assert.Equal(new[] { 4.5, 5.5, 6.0 }, means.Select(m => System.Math.Round(m, 6)));
            Assert.Equal(0.01, tmse, 6);
        }

        [Fact]
        public void LargerLambda_SmoothsTowardsTheProfileMean()
        {
            double tmse;
            double[] light = Profile.GetPycquad(P3().DepthLayers, 0.1, 0.01, out tmse);
            double[] heavy = Profile.GetPycquad(P3().DepthLayers, 10, 0.01, out tmse);
            double[] flat = Profile.GetPycquad(P3().DepthLayers, 1e9, 0.01, out tmse);

            Assert.True(heavy.Max() - heavy.Min() < light.Max() - light.Min());
            Assert.True(light.Max() - light.Min() < 6.0 - 4.5);
            // A huge lambda leaves only constant means, and because Z is symmetric they become the
            // plain average of the values whatever the thicknesses: (4.5 + 5.5 + 6.0) / 3 = 16/3.
            Assert.All(flat, m => Assert.Equal(16.0 / 3, m, 4));
        }

        [Fact]
        public void CentimetreValues_AreStraightAcrossAGap_AndFlatAboveTheFirstLayer()
        {
            Profile p = P3();
            double[] pyc = p.GetPycqgen(0.1, 0.01);

            Assert.Equal(50, pyc.Length);
            Assert.Equal(pyc[6] - pyc[5], pyc[9] - pyc[8], 9);
            // The slope is nonzero, so the equal differences above show a straight line rather
            // than a flat one.
            Assert.NotEqual(0, pyc[6] - pyc[5], 3);

            p.DepthLayers.RemoveAt(0);
            double[] deeper = p.GetPycqgen(0.1, 0.01);
            // Without the first layer, the flat top piece runs from 0 to 10 cm.
            Assert.All(deeper.Take(10), v => Assert.Equal(deeper[0], v, 9));
            Assert.NotEqual(deeper[0], deeper[10], 3);
        }

        [Fact]
        public void Resampling_CutsLayersAtTheEnd_AndLeavesOutThoseBelow()
        {
            double[] pyc = Enumerable.Range(0, 50).Select(i => (double)i).ToArray();

            var layers = new Profile().ResampleStdDepthLayers(pyc);

            // With pyc[i] = i, each value is the mean of upper..lower-1. For example, 30-60 is cut
            // to 30-50 and gives (30 + 49) / 2 = 39.5, while 60-100 and 100-200 are dropped.
            Assert.Equal(new[] { "0-5:2", "5-15:9.5", "15-30:22", "30-50:39.5" },
                layers.Select(l => l.UpperBound + "-" + l.LowerBound + ":" + l.Value.ToString(CultureInfo.InvariantCulture)));
            Assert.Equal(3, DepthLayer.CreateDepthLayers(new[] { 0, 5, 10, 30 }).Count);
            Assert.Empty(DepthLayer.CreateDepthLayers(new[] { 5 }));
        }

        [Fact]
        public void Files_SkipRowsThatDoNotParse_AndReadBackUnderAnyCulture()
        {
            var profiles = UtilityFunctions.ProfilesFromFile(ConsoleTests.Example);
            Assert.Equal(new[] { "P1:4", "P2:1", "P3:3" }, profiles.Select(p => p.ID + ":" + p.DepthLayers.Count));

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                string path = Path.Combine(ConsoleTests.NewFolder(), "out.csv");
                UtilityFunctions.ProfilesToFile(profiles, path);
                var again = UtilityFunctions.ProfilesFromFile(path);
                Assert.Equal(profiles.SelectMany(p => p.DepthLayers.Select(l => p.ID + l.Value)), again.SelectMany(p => p.DepthLayers.Select(l => p.ID + l.Value)));
                // The writer's invariant culture keeps 6.1 from becoming 6,1, which would read
                // back as an extra column and a value of 6.
                Assert.Equal("P1,0,10,6.1", File.ReadLines(path).First());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Arguments_TakeValuesAndFlags()
        {
            // -? is followed by another option and -s2 by nothing, so both map to an empty string.
            var arguments = new ProfileSplineGen.Arguments(new[] { "-input", "in.csv", "-?", "-lambda", "1", "-s2" });

            Assert.Equal("in.csv", arguments["input"]);
            Assert.Equal("", arguments["?"]);
            Assert.Equal("1", arguments["lambda"]);
            Assert.Equal("", arguments["s2"]);
        }
    }
}
