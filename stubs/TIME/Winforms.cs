// Stand-in for CSIRO's TIME framework (not served by any registry): TIME.Visualisation.Layers and
// TIME.Winforms, only the members that the Soil Profile Generator uses, with the least drawing
// that shows its chart.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using TIME.DataTypes;
using TIME.Visualisation;
using TIME.Visualisation.Decorators;
using View = TIME.Visualisation.View;

namespace TIME.Visualisation.Layers
{
    /// <summary>
    /// A line through the points (xAxis[i], yAxis[i]).
    /// </summary>
    public class GraphLayer : Layer
    {
        private readonly Color color;

        public GraphLayer(double[] x, double[] y, Color color)
        {
            xAxis = new ArrayedData(x);
            yAxis = new ArrayedData(y);
            this.color = color;
            PenWidth = 1;
        }

        public ArrayedData xAxis { get; set; }
        public ArrayedData yAxis { get; set; }
        public float PenWidth { get; set; }
        public bool showPoints { get; set; }

        public override double East { get { return xAxis.Values.Max(); } }
        public override double West { get { return xAxis.Values.Min(); } }
        public override double North { get { return yAxis.Values.Max(); } }
        public override double South { get { return yAxis.Values.Min(); } }

        public override void Paint(Graphics g, AxisTransform atX, AxisTransform atY)
        {
            double[] x = xAxis.Values, y = yAxis.Values;
            if (x.Length < 2)
                return;
            PointF[] points = new PointF[x.Length];
            for (int i = 0; i < x.Length; i++)
                points[i] = new PointF((float)atX.Function(x[i]), (float)atY.Function(y[i]));

            // PenWidth is in pixels, so the points are mapped here and drawn untransformed.
            using (Matrix transform = g.Transform)
                transform.TransformPoints(points);
            GraphicsState state = g.Save();
            g.ResetTransform();
            using (Pen pen = new Pen(color, PenWidth))
                g.DrawLines(pen, points);
            g.Restore(state);
        }
    }
}

namespace TIME.Winforms
{
    /// <summary>
    /// Draws the visible layers of its canvas, West..East across and North..South down.
    /// </summary>
    public class ViewControl : Control
    {
        public ViewControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public bool AllowEditing { get; set; }
        public bool DragSource { get; set; }
        public bool EnableFullScreenOption { get; set; }
        public bool PanImageLocked { get; set; }
        public Point PanOffset { get; set; }
        public bool ShowSave { get; set; }
        public View View { get; set; }
        public ViewContainer ViewContainer { get; set; }

        /// <summary>
        /// The canvas at the bottom of the container's chain of decorators.
        /// </summary>
        public Canvas Canvas
        {
            get
            {
                View view = ViewContainer.View;
                while (view is Decorator)
                    view = ((Decorator)view).View;
                return (Canvas)view;
            }
        }

        public void AddLayer(Layer layer)
        {
            Canvas.Layers.Add(layer);
            Redraw();
        }

        public void Redraw()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Canvas canvas = Canvas;
            Layer[] layers = canvas.Layers.Where(l => l.visible).ToArray();
            if (layers.Length == 0)
                return;

            DefineExtentsArgs extents = new DefineExtentsArgs()
            {
                West = layers.Min(l => l.West),
                East = layers.Max(l => l.East),
                North = layers.Max(l => l.North),
                South = layers.Min(l => l.South)
            };
            canvas.DefineExtents(extents);
            if (extents.East == extents.West || extents.North == extents.South)
                return;

            float scaleX = (float)(Width / (extents.East - extents.West));
            float scaleY = (float)(Height / (extents.South - extents.North));
            using (Matrix transform = new Matrix(scaleX, 0, 0, scaleY,
                (float)(-extents.West * scaleX), (float)(-extents.North * scaleY)))
                e.Graphics.Transform = transform;
            foreach (Layer layer in layers)
                layer.Paint(e.Graphics, canvas.XAxisStyle.Transform, canvas.YAxisStyle.Transform);
        }
    }

    public class LayerLegendControl05 : UserControl
    {
        public bool AddButtonEnabled { get; set; }
        public Image AddButtonIcon { get; set; }
        public Image DeleteButtonIcon { get; set; }
        public Image DownButtonIcon { get; set; }
        public Image UpButtonIcon { get; set; }
        public object SelectedItem { get; set; }
        public string ToolStripText { get; set; }
        public ViewControl ViewControl { get; set; }
    }

    public class ViewControlTool
    {
        public MouseButtons activeButton { get; set; }
        public ViewControl control { get; set; }
        public bool enabled { get; set; }
        public Image Image { get; set; }
        public string menuName { get; set; }
        public bool showInMenu { get; set; }
    }

    public class ViewControlPanTool : ViewControlTool
    {
    }

    public class ViewControlZoomTool : ViewControlTool
    {
    }
}
