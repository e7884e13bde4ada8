// Stand-in for ScottPlot 4's plottables (SignalPlot, HLine, HSpan) used by the FormsPlot stand-in;
// this is not the ScottPlot library. Plot.Render draws them.
using System.Drawing;

namespace ScottPlot.Plottable
{
    public interface IPlottable
    {
        bool IsVisible { get; set; }
    }

    /// <summary>Evenly spaced samples: sample i is at x = OffsetX + i * SamplePeriod.</summary>
    public class SignalPlot : IPlottable
    {
        public bool IsVisible { get; set; } = true;
        public double[] Ys { get; set; }
        public double OffsetX { get; set; }
        public double SamplePeriod { get; set; } = 1;
        public int MinRenderIndex { get; set; }
        public int MaxRenderIndex { get; set; }
        public Color Color { get; set; } = Color.Blue;
        public double LineWidth { get; set; } = 1;
        public int XAxisIndex { get; set; }
        public int YAxisIndex { get; set; }
    }

    /// <summary>A horizontal line across the data area; listed in the legend when it has a Label.</summary>
    public class HLine : IPlottable
    {
        public bool IsVisible { get; set; } = true;
        public double Y { get; set; }
        public Color Color { get; set; } = Color.Black;
        public LineStyle LineStyle { get; set; } = LineStyle.Solid;
        public string Label { get; set; }
        public int YAxisIndex { get; set; }
        public bool DragEnabled { get; set; }
    }

    /// <summary>A shaded band from X1 to X2 over the full height of the data area.</summary>
    public class HSpan : IPlottable
    {
        public bool IsVisible { get; set; } = true;
        public double X1 { get; set; }
        public double X2 { get; set; }
        public Color Color { get; set; } = Color.FromArgb(64, Color.SteelBlue);
        public LineStyle BorderLineStyle { get; set; } = LineStyle.Solid;
    }
}
