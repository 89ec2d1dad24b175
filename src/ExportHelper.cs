/*
 * Splits a set of depth profiles by layer count and writes up to three output files, using the S2
 * and Lambda smoothing values set beforehand. Profiles with exactly one layer go only to the
 * singles file. Profiles with more than one layer are spline-fitted, then written both sampled at
 * DepthLayers and at one-centimetre layers. Each output is produced only when its filename
 * property is non-empty, so callers choose outputs by setting or clearing those names before
 * calling Export.
 */
using System.Collections.Generic;
using System.Linq;

using ProfileSplineLib;

namespace GUITool
{
    /// <summary>
    /// Helper class to export ProfileSpline output files given an input filename.
    /// </summary>
    public class ExportHelper
    {

        /// <summary>
        /// S2 Parameter for the spline smoothing.
        /// </summary>
        public double S2 { get; set; }
        
        /// <summary>
        /// Lambda parameter for the spline smoothing.
        /// </summary>
        public double Lambda { get; set; }

        /// <summary>
        /// Name of file to export the standard layer depths.
        /// </summary>
        public string ExportDepthsFilename { get; set; }

        /// <summary>
        /// Name of file to export single-depth profiles.
        /// </summary>
        public string ExportSingleFilename { get; set; }

        /// <summary>
        /// Name of file to export incremental changes (a.k.a. "cms").
        /// </summary>
        public string ExportIntervalsFilename { get; set; }

        /// <summary>
        /// Depths to use in the spline fitting / sampling method.
        /// If this value is NULL when exporting, defaults to StdDepthLayers() will be used.
        /// </summary>
        public IEnumerable<DepthLayer> DepthLayers { get; set; }


        /// <summary>
        /// Exports the selected files from a given input filename.
        /// </summary>
        /// <param name="inputFilename">The file to read the profiles from.</param>
        public void Export(string inputFilename)
        {
            IEnumerable<Profile> rawProfiles = UtilityFunctions.ProfilesFromFile(inputFilename);

            Export(rawProfiles);
        }

        /// <summary>
        /// Exports the selected files from a given input filename.
        /// </summary>
        /// <param name="rawProfiles">Profiles to export.</param>
        public void Export(IEnumerable<Profile> rawProfiles)
        {

            // The Where filters are deferred, so each writer below makes its own pass over
            // rawProfiles. A profile with zero layers matches neither filter and is written
            // nowhere.
            IEnumerable<Profile> singles = rawProfiles.Where(p => p.DepthLayers.Count == 1);
            if (!string.IsNullOrEmpty(ExportSingleFilename))
                UtilityFunctions.ProfilesToFile(singles, ExportSingleFilename);

            IEnumerable<Profile> multiples = rawProfiles.Where(p => p.DepthLayers.Count > 1);

            if (!string.IsNullOrEmpty(ExportDepthsFilename))
            {
                // The default is stored back into the property, so later Export calls on the same
                // helper reuse the standard layers rather than seeing null.
                if (DepthLayers == null)
                    DepthLayers = DepthLayer.StdDepthLayers();
                UtilityFunctions.SampleDepthsToFile(multiples, DepthLayers, Lambda, S2, ExportDepthsFilename);
            }

            // The centimetre output takes no depth list, so it is unaffected by DepthLayers and by
            // the default chosen above.
            if (!string.IsNullOrEmpty(ExportIntervalsFilename))
                UtilityFunctions.CentimeterLayersToFile(multiples, Lambda, S2, ExportIntervalsFilename);
        }
    }
}
