/*
 * Reads profiles from, and writes them to, comma separated files of ID,UpperDepth,LowerDepth,Value
 * rows (invariant culture), so that every output reads back as input.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ProfileSplineLib
{
    public static class UtilityFunctions
    {
        /// <summary>
        /// Groups the rows into profiles by ID, in order of first appearance. Rows whose depths or
        /// value do not parse (headers, comments, short rows) are skipped; further columns are ignored.
        /// </summary>
        public static List<Profile> ProfilesFromFile(string path)
        {
            List<Profile> profiles = new List<Profile>();
            Dictionary<string, Profile> byId = new Dictionary<string, Profile>();
            foreach (string line in File.ReadLines(path))
            {
                string[] columns = line.Split(',');
                double upper, lower, value;
                if (columns.Length < 4 || !TryParse(columns[1], out upper) || !TryParse(columns[2], out lower) || !TryParse(columns[3], out value))
                    continue;

                string id = columns[0].Trim();
                Profile profile;
                if (!byId.TryGetValue(id, out profile))
                {
                    profile = new Profile() { ID = id };
                    byId.Add(id, profile);
                    profiles.Add(profile);
                }
                profile.DepthLayers.Add(new DepthLayer(upper, lower, value));
            }
            return profiles;
        }

        private static bool TryParse(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Writes one row per layer.
        /// </summary>
        public static void ProfilesToFile(IEnumerable<Profile> profiles, string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                foreach (Profile p in profiles)
                    foreach (DepthLayer l in p.DepthLayers)
                        writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", p.ID, l.UpperBound, l.LowerBound, l.Value));
            }
        }

        /// <summary>
        /// Writes each profile's spline resampled onto the given layers.
        /// </summary>
        public static void SampleDepthsToFile(IEnumerable<Profile> profiles, IEnumerable<DepthLayer> layers, double lambda, double s2, string path)
        {
            ProfilesToFile(profiles.Select(p => new Profile() { ID = p.ID, DepthLayers = p.ResampleDepthLayers(p.GetPycqgen(lambda, s2), layers) }), path);
        }

        /// <summary>
        /// Writes each profile's 1 cm values as layers i to i+1.
        /// </summary>
        public static void CentimeterLayersToFile(IEnumerable<Profile> profiles, double lambda, double s2, string path)
        {
            ProfilesToFile(profiles.Select(p => new Profile() { ID = p.ID, DepthLayers = p.GetPycqgen(lambda, s2).Select((v, i) => new DepthLayer(i, i + 1, v)).ToList() }), path);
        }
    }
}
