// Stand-in for ScottPlot 4's axis types, enums and helpers used with FormsPlot; this is not the
// ScottPlot library. Axes are linear.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ScottPlot
{
    public enum LineStyle { None, Solid, Dash }

    public enum Alignment { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public static class DataGen
    {
        /// <summary>pointCount values: offset, offset + spacing, offset + 2 * spacing, ...</summary>
        public static double[] Consecutive(int pointCount, double spacing = 1, double offset = 0)
        {
            var values = new double[pointCount];
            for (int i = 0; i < pointCount; i++) values[i] = offset + i * spacing;
            return values;
        }
    }

    public class AxisLabel
    {
        public string Label { get; set; }
    }

    /// <summary>The visible range of one axis.</summary>
    public class AxisDimensions
    {
        public double Min { get; private set; } = -10;
        public double Max { get; private set; } = 10;
        public double Span => Max - Min;

        /// <summary>Sets either limit; a null keeps the current one.</summary>
        public void SetAxis(double? min = null, double? max = null)
        {
            Min = min ?? Min;
            Max = max ?? Max;
        }
    }

    public class Axis
    {
        internal Axis(bool ticks) => TicksEnabled = ticks;

        public AxisLabel AxisLabel { get; } = new AxisLabel();
        public AxisDimensions Dims { get; } = new AxisDimensions();
        internal System.Drawing.Color AxisColor = System.Drawing.Color.Black;
        internal float Padding = 5;
        internal bool TicksEnabled;
        internal double[] TickPositions;
        internal string[] TickLabels;
        /// <summary>A locked axis is not moved by mouse pan and zoom (SetAxisLimits still applies).</summary>
        internal bool Locked;
        internal double BoundMin = double.NegativeInfinity, BoundMax = double.PositiveInfinity;

        /// <summary>Colour of the axis line, ticks, tick labels and axis label.</summary>
        public void Color(Color color) => AxisColor = color;

        /// <summary>Pixels of padding outside the axis label.</summary>
        public void Layout(float? padding = null) => Padding = padding ?? Padding;

        public void Ticks(bool enable) => TicksEnabled = enable;

        public void ManualTickPositions(double[] positions, string[] labels)
        {
            TickPositions = positions;
            TickLabels = labels;
        }

        public void LockLimits(bool locked = true) => Locked = locked;

        /// <summary>Mouse pan and zoom keep the axis inside [min, max].</summary>
        public void SetBoundary(double min = double.NegativeInfinity, double max = double.PositiveInfinity)
        {
            BoundMin = min;
            BoundMax = max;
        }

        /// <summary>Moves the axis to [min, max] from a mouse action, honouring the boundary; a pan
        /// (keepSpan) is shifted back inside, a zoom is cut at the boundary.</summary>
        internal void MoveTo(double min, double max, bool keepSpan)
        {
            if (Locked || !(max > min)) return;
            if (keepSpan && max - min <= BoundMax - BoundMin)
            {
                if (min < BoundMin) { max += BoundMin - min; min = BoundMin; }
                if (max > BoundMax) { min -= max - BoundMax; max = BoundMax; }
            }
            else
            {
                min = Math.Max(min, BoundMin);
                max = Math.Min(max, BoundMax);
            }
            Dims.SetAxis(min, max);
        }

        /// <summary>Tick positions and labels inside the visible range: the manual ones if set,
        /// else round steps about minSpacing pixels apart over lengthPx pixels.</summary>
        internal (double[] pos, string[] text) GetTicks(float lengthPx, float minSpacing)
        {
            double min = Dims.Min, max = Dims.Max;
            if (TickPositions != null)
            {
                var pos = new System.Collections.Generic.List<double>();
                var text = new System.Collections.Generic.List<string>();
                for (int i = 0; i < TickPositions.Length; i++)
                {
                    if (TickPositions[i] < min || TickPositions[i] > max) continue;
                    pos.Add(TickPositions[i]);
                    text.Add(i < TickLabels.Length ? TickLabels[i] : "");
                }
                return (pos.ToArray(), text.ToArray());
            }
            double span = max - min;
            if (!(span > 0) || double.IsInfinity(span)) return (new double[0], new string[0]);
            double raw = span / Math.Max(1, lengthPx / minSpacing);
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            double step = (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
            long k0 = (long)Math.Ceiling(min / step), k1 = (long)Math.Floor(max / step);
            int count = (int)Math.Max(0, Math.Min(1000, k1 - k0 + 1));
            var p = new double[count];
            var t = new string[count];
            for (int i = 0; i < count; i++)
            {
                p[i] = (k0 + i) * step;
                t[i] = Math.Round(p[i], 10).ToString("0.##########");
            }
            return (p, t);
        }
    }
}

namespace ScottPlot.Drawing
{
    public static class GDI
    {
        public static Pen Pen(Color color, double width = 1, LineStyle style = LineStyle.Solid)
        {
            var pen = new Pen(color, (float)width);
            if (style == LineStyle.Dash) pen.DashStyle = DashStyle.Dash;
            return pen;
        }
    }
}
