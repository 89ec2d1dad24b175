/*
 * Draws a horizontal bar chart in which each value gets its own band on the vertical axis, given
 * by a start and end, and a bar whose length along the horizontal axis is the value. SetValues
 * stores the arrays and recomputes the extent reported by East, West, North and South. Paint then
 * draws one filled, outlined rectangle per value, shrunk within its band by the barWidth fraction.
 * The style setters call notify after each change.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using TIME.Visualisation;
using TIME.Visualisation.Decorators;

namespace GUITool {
	public class VariableWidthBarsLayer : TIME.Visualisation.Layer {
		protected const double MIN_BAR_WIDTH = 0.05;
		protected double[] _widthStart;
		protected double[] _widthEnd;
		protected Color _barsColor;
		protected Color _barsContours;
		protected double _barWidth;

		protected string[] _descriptions;
		protected double _east, _north, _south, _west;
		protected double[] _values;

		public VariableWidthBarsLayer(double[] values, double[] widthstart, double[] widthend,string[] descriptions) {
			SetValues(values, widthstart, widthend, descriptions);
			_barsColor = Color.Blue;
			_barsContours = Color.Black;
			_barWidth = 1.0;
		}

		public Color barsColor {
			get { return _barsColor; }
			set { _barsColor = value; notify(); }
		}

		public Color barsContours {
			get { return _barsContours; }
			set { _barsContours = value; notify(); }
		}

		public double barWidth {
			get {
				return _barWidth;
			}
			set {
				// Clamps to the range 0.05 to 1.0, so setting 2.0 stores 1.0 and setting 0 stores
				// 0.05.
				_barWidth = Math.Min(1.0, Math.Max(value,MIN_BAR_WIDTH));
				notify();
			}
		}

		public override TIME.Core.Data data {
			get { return null; }
		}

		public override double East {
			get { return _east; }
		}

		public override double West {
			get { return _west; }
		}

		public override double North {
			get {
				return _north;
			}
		}

		public override double South {
			get { return _south; }
		}

		public override TIME.Visualisation.LegendItemGroup LegendItemGroup {
			get { return new TIME.Visualisation.LegendItemGroup() { label = this.Name }; }
		}

		protected double min(double[] array) {
			return array.Min();
		}

		protected double max(double[] array) {
			return array.Max();
		}

		protected void CalculateExtent() {
			// With null or empty values the extent fields keep their earlier contents, which start
			// at 0.
			if (_values != null && _values.Length > 0) {
				// Zero is always inside the east-west span, so bars grow from the origin whatever
				// their sign.
				_east = Math.Max(0, max(_values));
				_west = Math.Min(0, min(_values));
				// North is the largest band end plus a half-unit margin, and South is fixed at
				// 0.5.
				_north = _values == null ? 0 : _widthEnd.Max() + 0.5;
				_south = _values == null ? 0 : 0.5;
			}
		}

		protected void drawHorizontalBar(Graphics g, Brush fillBrush, Pen contourPen, float xTop, float yTop, double value, float barWidth, AxisTransform atX) {
			// A negative h extends the bar left of xTop, which is why the fill uses the smaller x
			// and the absolute width.
			float h =(float)(atX == null ? value : atX.Function(value));
			g.FillRectangle(fillBrush, Math.Min(xTop, xTop + h), yTop, Math.Abs(h), barWidth);

			g.DrawLine(contourPen, xTop, yTop, xTop + h, yTop);
			g.DrawLine(contourPen, xTop + h, yTop, xTop + h, yTop + barWidth);
			g.DrawLine(contourPen, xTop + h, yTop + barWidth, xTop, yTop + barWidth);

			g.DrawLine(contourPen, xTop, yTop + barWidth, xTop, yTop);
		}

		public override void Paint(Graphics g, AxisTransform atX, AxisTransform atY) {
			if (_values == null) return;
			int count = _values.Length;

			// Gives an ItemNameTransform the descriptions so it can label the bands.
			if (atY != null && atY is TIME.Visualisation.Decorators.AxisTransforms.ItemNameTransform) ((TIME.Visualisation.Decorators.AxisTransforms.ItemNameTransform)atY).descriptions = _descriptions;

			Pen fill = new Pen(_barsColor, 1.0f / g.DpiX);
			Pen contour = new Pen(_barsContours, 1.0f / g.DpiX);
			Brush fillBrush = fill.Brush;

			double yTop = 0.0; 
			for (int i = 0; i < count; ++i) {
				// Example: start 2, end 4 and barWidth 0.5 give width 1.0, so the bar spans 3 to
				// 4, aligned to the band's end.
				double width = _barWidth * (_widthEnd[i] - _widthStart[i]);
				yTop = _widthEnd[i] ;
				drawHorizontalBar(g, fillBrush, contour, 0.0f, (float)(yTop - width),_values[i], (float)width, atX);
			}
			fillBrush.Dispose();
			fill.Dispose();
			contour.Dispose();
		}

		/// <summary>
		/// Paint indexes widthStart and widthEnd by value index, so both must be at least as long
		/// as values.
		/// </summary>
		public void SetValues(double[] values,double[] widthstart, double[] widthend, string[] descriptions) {
			_values = values;
			_descriptions = descriptions;
			_widthStart = widthstart;
			_widthEnd = widthend;
			CalculateExtent();
		}
	}
}
