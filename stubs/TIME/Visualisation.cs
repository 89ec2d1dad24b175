// Stand-in for CSIRO's TIME framework (not served by any registry): TIME.Visualisation, only the
// members that the Soil Profile Generator uses. Layers paint in data coordinates; ViewControl maps
// those onto the control.
using System;
using System.Collections.Generic;
using System.Drawing;
using TIME.Core;
using TIME.Visualisation.Decorators;

namespace TIME.Visualisation
{
    public enum Position { Left, Top, Right, Bottom }

    public abstract class View : Subject
    {
    }

    public class ViewContainer : Subject
    {
        public View View { get; set; }
    }

    public class DefineExtentsArgs : EventArgs
    {
        public double West { get; set; }
        public double East { get; set; }
        public double North { get; set; }
        public double South { get; set; }
    }

    public delegate void DefaultExtentsHandler(object sender, DefineExtentsArgs args);

    /// <summary>
    /// The view at the bottom of a chain of decorators: holds the layers and the axis styles.
    /// </summary>
    public class Canvas : View
    {
        public Canvas()
        {
            Layers = new List<Layer>();
        }

        public AxisStyle XAxisStyle { get; set; }
        public AxisStyle YAxisStyle { get; set; }
        public List<Layer> Layers { get; private set; }

        /// <summary>
        /// Lets handlers change the extents taken from the layers before they are drawn.
        /// </summary>
        public event DefaultExtentsHandler DefaultExtents;

        internal void DefineExtents(DefineExtentsArgs args)
        {
            if (DefaultExtents != null)
                DefaultExtents(this, args);
        }
    }

    public class LegendItemGroup
    {
        public string label { get; set; }
    }

    public abstract class AxisTransform : Subject
    {
        public abstract double Function(double value);
    }

    public abstract class Layer : Subject
    {
        public Layer()
        {
            visible = true;
        }

        public string Name { get; set; }
        public bool visible { get; set; }

        public virtual Data data
        {
            get { return null; }
        }

        public abstract double East { get; }
        public abstract double West { get; }
        public abstract double North { get; }
        public abstract double South { get; }

        public virtual LegendItemGroup LegendItemGroup
        {
            get { return new LegendItemGroup() { label = Name }; }
        }

        public abstract void Paint(Graphics g, AxisTransform atX, AxisTransform atY);
    }
}

namespace TIME.Visualisation.Decorators
{
    /// <summary>
    /// A view that wraps another one, adding to how it is shown.
    /// </summary>
    public class Decorator : View
    {
        public Decorator(View view)
        {
            View = view;
        }

        public View View { get; set; }
    }

    public class Backwall : Subject
    {
        public Color BeginColor { get; set; }
        public Color EndColor { get; set; }
        public bool Fill { get; set; }
        public float GradientAngle { get; set; }
    }

    public class Axis : Decorator
    {
        public Axis(View view) : base(view)
        {
            Backwall = new Backwall();
            YAxisStyle = new AxisStyle();
        }

        public Backwall Backwall { get; private set; }
        public AxisStyle YAxisStyle { get; private set; }
        public Color BorderColor { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawGraticuleX { get; set; }
        public bool DrawGraticuleY { get; set; }
        public Font Font { get; set; }
        public Color GraticuleColor { get; set; }
        public System.Drawing.Drawing2D.DashStyle GraticuleDashStyle { get; set; }
        public string Precision { get; set; }
        public bool ShowXTicks { get; set; }
        public bool ShowYTicks { get; set; }
        public Color TickColor { get; set; }
        public Color TickTextColor { get; set; }
    }

    public class AxisLabel : Decorator
    {
        public AxisLabel(View view) : base(view)
        {
        }

        public string Text { get; set; }
        public Position Position { get; set; }
    }

    public class AxisStyle : Subject
    {
        public AxisStyle()
        {
            Transform = new AxisTransforms.NoTransform();
        }

        public int DecimalPlaces { get; set; }
        public AxisTickers.FixedTicks Ticker { get; set; }
        public AxisTransform Transform { get; set; }
    }
}

namespace TIME.Visualisation.Decorators.AxisTickers
{
    public class FixedTicks : Subject
    {
        public FixedTicks()
        {
        }

        public FixedTicks(int tickCount)
        {
            TickCount = tickCount;
        }

        public int TickCount { get; set; }
    }
}

namespace TIME.Visualisation.Decorators.AxisTransforms
{
    public class NoTransform : AxisTransform
    {
        public override double Function(double value)
        {
            return value;
        }
    }

    /// <summary>
    /// Names the items along an axis; the positions themselves are not changed.
    /// </summary>
    public class ItemNameTransform : NoTransform
    {
        public string[] descriptions { get; set; }
    }
}
