/*
 * One layer of a soil profile: the depths that bound it and the value measured (or fitted) over it.
 */
using System.Collections.Generic;

namespace ProfileSplineLib
{
    public class DepthLayer
    {
        public DepthLayer(double upperBound, double lowerBound, double value)
        {
            UpperBound = upperBound;
            LowerBound = lowerBound;
            Value = value;
        }

        public double UpperBound { get; set; }
        public double LowerBound { get; set; }
        public double Value { get; set; }

        /// <summary>
        /// The standard layers: 0-5, 5-15, 15-30, 30-60, 60-100 and 100-200 cm.
        /// </summary>
        public static List<DepthLayer> StdDepthLayers()
        {
            return CreateDepthLayers(new int[] { 0, 5, 15, 30, 60, 100, 200 });
        }

        /// <summary>
        /// One layer between each pair of neighbouring depths, so fewer than two depths give none.
        /// </summary>
        public static List<DepthLayer> CreateDepthLayers(int[] depths)
        {
            List<DepthLayer> layers = new List<DepthLayer>();
            for (int i = 0; i + 1 < depths.Length; i++)
                layers.Add(new DepthLayer(depths[i], depths[i + 1], 0));
            return layers;
        }
    }
}
