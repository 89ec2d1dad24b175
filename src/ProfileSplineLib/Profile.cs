/*
 * A soil profile and the equal-area quadratic smoothing spline fitted to its layers (Bishop,
 * McBratney & Laslett 1999, Geoderma 91:27-45). The spline f minimises
 * (1/n) sum (y_i - mean of f over layer i)^2 + lambda * integral f'^2; it is quadratic within each
 * layer, straight across a gap between layers, and flat above the first and below the last layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProfileSplineLib
{
    public class Profile
    {
        public Profile()
        {
            DepthLayers = new List<DepthLayer>();
        }

        public string ID { get; set; }

        /// <summary>
        /// The measured layers, in file order.
        /// </summary>
        public List<DepthLayer> DepthLayers { get; set; }

        /// <summary>
        /// Fits the spline to the profile's layers and returns, for each centimetre [i, i+1] down
        /// to the deepest lower bound, the mean of the fitted curve over it.
        /// </summary>
        public double[] GetPycqgen(double lambda, double s2)
        {
            double[] means, slopes;
            double tmse;
            Fit(DepthLayers, lambda, s2, out means, out slopes, out tmse);

            // Each piece is {start, end, origin p, c0, c1, c2} with f(x) = c0 + c1 (x - p) + c2 (x - p)^2:
            // the flat top, then each layer followed by the line that leaves it (flat after the last).
            int n = DepthLayers.Count;
            List<double[]> pieces = new List<double[]>();
            for (int i = 0; i < n; i++)
            {
                double upper = DepthLayers[i].UpperBound, lower = DepthLayers[i].LowerBound, h = lower - upper;
                double c = (slopes[i + 1] - slopes[i]) / (2 * h);
                double a = means[i] - slopes[i] * h / 2 - c * h * h / 3;
                if (i == 0)
                    pieces.Add(new double[] { double.NegativeInfinity, upper, upper, a, 0, 0 });
                pieces.Add(new double[] { upper, lower, upper, a, slopes[i], c });
                double next = i + 1 < n ? DepthLayers[i + 1].UpperBound : double.PositiveInfinity;
                pieces.Add(new double[] { lower, next, lower, a + slopes[i] * h + c * h * h, slopes[i + 1], 0 });
            }

            double[] pyc = new double[(int)Math.Ceiling(DepthLayers.Max(l => l.LowerBound))];
            for (int cm = 0; cm < pyc.Length; cm++)
            {
                foreach (double[] piece in pieces)
                {
                    double from = Math.Max(cm, piece[0]) - piece[2], to = Math.Min(cm + 1, piece[1]) - piece[2];
                    if (to > from)
                        pyc[cm] += piece[3] * (to - from) + piece[4] / 2 * (to * to - from * from) + piece[5] / 3 * (to * to * to - from * from * from);
                }
            }
            return pyc;
        }

        /// <summary>
        /// Resamples the standard layers from 1 cm values.
        /// </summary>
        public List<DepthLayer> ResampleStdDepthLayers(double[] pyc)
        {
            return ResampleDepthLayers(pyc, DepthLayer.StdDepthLayers());
        }

        /// <summary>
        /// New layers with the given bounds, each valued at the mean of pyc[upper .. lower-1]. A
        /// layer reaching past the end of pyc is cut there; one wholly below it is left out.
        /// </summary>
        public List<DepthLayer> ResampleDepthLayers(double[] pyc, IEnumerable<DepthLayer> layers)
        {
            List<DepthLayer> resampled = new List<DepthLayer>();
            foreach (DepthLayer layer in layers)
            {
                int upper = (int)layer.UpperBound, lower = Math.Min((int)layer.LowerBound, pyc.Length);
                if (upper >= pyc.Length)
                    continue;
                double sum = 0;
                for (int i = upper; i < lower; i++)
                    sum += pyc[i];
                resampled.Add(new DepthLayer(layer.UpperBound, lower, sum / (lower - upper)));
            }
            return resampled;
        }

        /// <summary>
        /// Fits the spline to the given layers and returns its mean over each of them; quadResult
        /// is the fit's estimated true mean square error.
        /// </summary>
        public static double[] GetPycquad(IEnumerable<DepthLayer> layers, double lambda, double s2, out double quadResult)
        {
            double[] means, slopes;
            Fit(layers.ToList(), lambda, s2, out means, out slopes, out quadResult);
            return means;
        }

        /// <summary>
        /// The fitted layer means sbar = Z^-1 y with Z = I + 6 n lambda Q' R^-1 Q, the slopes at the
        /// boundaries (0 at the top of the first layer and the bottom of the last) and
        /// TMSE = RSS/n - s2 + 2 s2 trace(Z^-1)/n.
        /// </summary>
        private static void Fit(IList<DepthLayer> layers, double lambda, double s2, out double[] means, out double[] slopes, out double tmse)
        {
            int n = layers.Count, m = Math.Max(n - 1, 0);
            double[,] r = new double[m, m], q = new double[m, n], identity = new double[n, n];
            for (int i = 0; i < m; i++)
            {
                double h = layers[i].LowerBound - layers[i].UpperBound;
                double hNext = layers[i + 1].LowerBound - layers[i + 1].UpperBound;
                r[i, i] = 2 * (h + hNext) + 6 * (layers[i + 1].UpperBound - layers[i].LowerBound);
                if (i + 1 < m)
                    r[i, i + 1] = r[i + 1, i] = hNext;
                q[i, i] = -1;
                q[i, i + 1] = 1;
            }

            double[,] rq = Solve(r, q);
            double[,] z = new double[n, n];
            for (int i = 0; i < n; i++)
            {
                identity[i, i] = 1;
                for (int j = 0; j < n; j++)
                {
                    double sum = 0;
                    for (int k = 0; k < m; k++)
                        sum += q[k, i] * rq[k, j];
                    z[i, j] = (i == j ? 1 : 0) + 6 * n * lambda * sum;
                }
            }
            double[,] zInverse = Solve(z, identity);

            means = new double[n];
            double rss = 0, trace = 0;
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                    means[i] += zInverse[i, j] * layers[j].Value;
                rss += (layers[i].Value - means[i]) * (layers[i].Value - means[i]);
                trace += zInverse[i, i];
            }
            tmse = rss / n - s2 + 2 * s2 * trace / n;

            slopes = new double[n + 1];
            for (int k = 0; k < m; k++)
                for (int j = 0; j < n; j++)
                    slopes[k + 1] += 6 * rq[k, j] * means[j];
        }

        /// <summary>
        /// A^-1 B by Gauss-Jordan elimination with partial pivoting.
        /// </summary>
        private static double[,] Solve(double[,] a, double[,] b)
        {
            int n = a.GetLength(0), columns = b.GetLength(1);
            a = (double[,])a.Clone();
            b = (double[,])b.Clone();
            for (int col = 0; col < n; col++)
            {
                int pivot = col;
                for (int row = col + 1; row < n; row++)
                    if (Math.Abs(a[row, col]) > Math.Abs(a[pivot, col]))
                        pivot = row;
                SwapRows(a, pivot, col);
                SwapRows(b, pivot, col);
                for (int row = 0; row < n; row++)
                {
                    double factor = a[row, col] / a[col, col];
                    if (row == col || factor == 0)
                        continue;
                    for (int k = 0; k < n; k++)
                        a[row, k] -= factor * a[col, k];
                    for (int k = 0; k < columns; k++)
                        b[row, k] -= factor * b[col, k];
                }
            }
            for (int row = 0; row < n; row++)
                for (int k = 0; k < columns; k++)
                    b[row, k] /= a[row, row];
            return b;
        }

        private static void SwapRows(double[,] matrix, int first, int second)
        {
            for (int k = 0; k < matrix.GetLength(1); k++)
            {
                double swap = matrix[first, k];
                matrix[first, k] = matrix[second, k];
                matrix[second, k] = swap;
            }
        }
    }
}
