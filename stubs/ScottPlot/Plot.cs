// Stand-in for ScottPlot 4's Plot (the model behind FormsPlot); this is not the ScottPlot library.
// One X axis, a left Y axis (index 0) and a right Y axis (index 1), all linear, drawn with GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using ScottPlot.Drawing;
using ScottPlot.Plottable;

namespace ScottPlot
{
    public class Plot
    {
        private static readonly Graphics Measurer = Graphics.FromImage(new Bitmap(1, 1));
        private readonly Font _titleFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);
        private readonly Font _labelFont = new Font(FontFamily.GenericSansSerif, 11);
        private readonly Font _tickFont = new Font(FontFamily.GenericSansSerif, 9);
        private readonly List<IPlottable> _plottables = new List<IPlottable>();
        private string _title;
        private bool _legend;
        private Alignment _legendAlignment = Alignment.LowerRight;
        private int _width = 400, _height = 300;
        private RectangleF _data;

        public Axis XAxis { get; } = new Axis(true);
        public Axis YAxis { get; } = new Axis(true);
        public Axis YAxis2 { get; } = new Axis(false);

        public void Title(string label) => _title = label;

        public void Legend(bool enable = true, Alignment? location = null)
        {
            _legend = enable;
            _legendAlignment = location ?? _legendAlignment;
        }

        public void SetAxisLimits(double? xMin = null, double? xMax = null, double? yMin = null, double? yMax = null,
            int xAxisIndex = 0, int yAxisIndex = 0)
        {
            XAxis.Dims.SetAxis(xMin, xMax);
            GetYAxis(yAxisIndex).Dims.SetAxis(yMin, yMax);
        }

        public SignalPlot AddSignal(double[] ys)
        {
            var signal = new SignalPlot {Ys = ys, MaxRenderIndex = ys.Length - 1};
            _plottables.Add(signal);
            return signal;
        }

        public HLine AddHorizontalLine(double y)
        {
            var line = new HLine {Y = y};
            _plottables.Add(line);
            return line;
        }

        public HSpan AddHorizontalSpan(double x1, double x2, Color? color = null)
        {
            var span = new HSpan {X1 = x1, X2 = x2};
            if (color.HasValue) span.Color = color.Value;
            _plottables.Add(span);
            return span;
        }

        public void Remove(IPlottable plottable) => _plottables.Remove(plottable);

        /// <summary>Data X at a pixel column of the control.</summary>
        public double GetCoordinateX(float pixel)
        {
            UpdateLayout();
            return XAxis.Dims.Min + (pixel - _data.Left) / _data.Width * XAxis.Dims.Span;
        }

        /// <summary>Pixel row of the control where y of the given Y axis is drawn.</summary>
        public float GetPixelY(double y, int yAxisIndex = 0)
        {
            UpdateLayout();
            return PixelY(y, GetYAxis(yAxisIndex));
        }

        private Axis GetYAxis(int index) => index == 1 ? YAxis2 : YAxis;

        private float PixelX(double x) => Clip(_data.Left + (x - XAxis.Dims.Min) / XAxis.Dims.Span * _data.Width);

        private float PixelY(double y, Axis axis) => Clip(_data.Top + (axis.Dims.Max - y) / axis.Dims.Span * _data.Height);

        private static float Clip(double pixel) => (float)Math.Max(-1e6, Math.Min(1e6, pixel));

        internal void Resize(int width, int height)
        {
            _width = width;
            _height = height;
        }

        #region mouse

        internal double[] GetLimits() => new[]
            {XAxis.Dims.Min, XAxis.Dims.Max, YAxis.Dims.Min, YAxis.Dims.Max, YAxis2.Dims.Min, YAxis2.Dims.Max};

        /// <summary>Moves the axes from the limits saved at mouse-down by the drag distance in pixels.</summary>
        internal void Pan(double[] limits, float dx, float dy)
        {
            UpdateLayout();
            double fx = -dx / _data.Width, fy = dy / _data.Height;
            XAxis.MoveTo(limits[0] + fx * (limits[1] - limits[0]), limits[1] + fx * (limits[1] - limits[0]), true);
            YAxis.MoveTo(limits[2] + fy * (limits[3] - limits[2]), limits[3] + fy * (limits[3] - limits[2]), true);
            YAxis2.MoveTo(limits[4] + fy * (limits[5] - limits[4]), limits[5] + fy * (limits[5] - limits[4]), true);
        }

        /// <summary>Zooms all unlocked axes by factor (above 1 zooms in) about the given pixel.</summary>
        internal void Zoom(double factor, float px, float py)
        {
            UpdateLayout();
            double fx = (px - _data.Left) / _data.Width, fy = (_data.Bottom - py) / _data.Height;
            foreach (var (axis, f) in new[] {(XAxis, fx), (YAxis, fy), (YAxis2, fy)})
            {
                double c = axis.Dims.Min + f * axis.Dims.Span;
                axis.MoveTo(c - (c - axis.Dims.Min) / factor, c + (axis.Dims.Max - c) / factor, false);
            }
        }

        #endregion

        #region render

        private bool ShowYAxis2 => YAxis2.TicksEnabled || !string.IsNullOrEmpty(YAxis2.AxisLabel.Label);

        /// <summary>Sizes the data area from the control size, title, labels and tick labels.</summary>
        private void UpdateLayout()
        {
            float tickH = Measurer.MeasureString("0", _tickFont).Height;
            float labelH = Measurer.MeasureString("0", _labelFont).Height;
            float top = string.IsNullOrEmpty(_title) ? 10 : Measurer.MeasureString(_title, _titleFont).Height + 8;
            float bottom = XAxis.Padding + tickH + 6 + (string.IsNullOrEmpty(XAxis.AxisLabel.Label) ? 0 : labelH);
            float left = YAxisWidth(YAxis, labelH);
            float right = ShowYAxis2 ? YAxisWidth(YAxis2, labelH) : 15;
            _data = new RectangleF(left, top, Math.Max(1, _width - left - right), Math.Max(1, _height - top - bottom));
        }

        private float YAxisWidth(Axis axis, float labelH)
        {
            return axis.Padding + TickLabelWidth(axis) + 8 + (string.IsNullOrEmpty(axis.AxisLabel.Label) ? 0 : labelH);
        }

        private float TickLabelWidth(Axis axis) => axis.TicksEnabled
            ? axis.GetTicks(_height, 40).text.Select(t => Measurer.MeasureString(t, _tickFont).Width).DefaultIfEmpty(0).Max()
            : 0;

        internal void Render(Graphics g)
        {
            UpdateLayout();
            g.Clear(Color.White);
            if (!(XAxis.Dims.Span > 0 && YAxis.Dims.Span > 0 && YAxis2.Dims.Span > 0)) return;
            var xTicks = XAxis.GetTicks(_data.Width, 80);
            var yTicks = YAxis.GetTicks(_data.Height, 40);
            using (var grid = new Pen(Color.FromArgb(230, 230, 230)))
            {
                foreach (var x in xTicks.pos) g.DrawLine(grid, PixelX(x), _data.Top, PixelX(x), _data.Bottom);
                foreach (var y in yTicks.pos) g.DrawLine(grid, _data.Left, PixelY(y, YAxis), _data.Right, PixelY(y, YAxis));
            }

            g.SetClip(_data);
            foreach (var plottable in _plottables.Where(p => p.IsVisible).ToList())
            {
                if (plottable is HSpan span) RenderSpan(g, span);
                else if (plottable is SignalPlot signal) RenderSignal(g, signal);
                else if (plottable is HLine line) RenderLine(g, line);
            }
            g.ResetClip();

            RenderXAxis(g, xTicks);
            RenderYAxis(g, YAxis, yTicks, false);
            if (ShowYAxis2) RenderYAxis(g, YAxis2, YAxis2.GetTicks(_data.Height, 40), true);
            if (!string.IsNullOrEmpty(_title))
                using (var format = new StringFormat {Alignment = StringAlignment.Center})
                    g.DrawString(_title, _titleFont, Brushes.Black, _data.Left + _data.Width / 2, 4, format);
            if (_legend) RenderLegend(g);
        }

        private void RenderSpan(Graphics g, HSpan span)
        {
            float x1 = PixelX(Math.Min(span.X1, span.X2)), x2 = PixelX(Math.Max(span.X1, span.X2));
            using (var brush = new SolidBrush(span.Color))
                g.FillRectangle(brush, x1, _data.Top, Math.Max(1, x2 - x1), _data.Height);
            if (span.BorderLineStyle == LineStyle.None) return;
            using (var pen = GDI.Pen(Color.FromArgb(255, span.Color), 1, span.BorderLineStyle))
            {
                g.DrawLine(pen, x1, _data.Top, x1, _data.Bottom);
                g.DrawLine(pen, x2, _data.Top, x2, _data.Bottom);
            }
        }

        private void RenderLine(Graphics g, HLine line)
        {
            float y = PixelY(line.Y, GetYAxis(line.YAxisIndex));
            using (var pen = GDI.Pen(line.Color, 1, line.LineStyle))
                g.DrawLine(pen, _data.Left, y, _data.Right, y);
        }

        /// <summary>Draws the samples in view; where there are more samples than pixels, each pixel
        /// column is drawn as the min-max range of its samples.</summary>
        private void RenderSignal(Graphics g, SignalPlot signal)
        {
            double[] ys = signal.Ys;
            if (ys == null || !(signal.SamplePeriod > 0)) return;
            Axis yAxis = GetYAxis(signal.YAxisIndex);
            int first = Math.Max(0, signal.MinRenderIndex), last = Math.Min(ys.Length - 1, signal.MaxRenderIndex);
            double from = Math.Floor((XAxis.Dims.Min - signal.OffsetX) / signal.SamplePeriod) - 1;
            double to = Math.Ceiling((XAxis.Dims.Max - signal.OffsetX) / signal.SamplePeriod) + 1;
            int i0 = (int)Math.Max(first, Math.Min(last + 1, from)), i1 = (int)Math.Min(last, Math.Max(first - 1, to));
            if (i1 < i0) return;
            var points = new List<PointF>();
            if (i1 - i0 < 2 * _data.Width)
            {
                for (int i = i0; i <= i1; i++)
                    points.Add(new PointF(PixelX(signal.OffsetX + i * signal.SamplePeriod), PixelY(ys[i], yAxis)));
            }
            else
            {
                int column = int.MinValue;
                double min = 0, max = 0;
                for (int i = i0; i <= i1 + 1; i++)
                {
                    int c = i > i1 ? int.MaxValue : (int)PixelX(signal.OffsetX + i * signal.SamplePeriod);
                    if (c != column && column != int.MinValue)
                    {
                        points.Add(new PointF(column, PixelY(min, yAxis)));
                        if (max != min) points.Add(new PointF(column, PixelY(max, yAxis)));
                    }
                    if (i > i1) break;
                    if (c != column) { column = c; min = max = ys[i]; }
                    else { min = Math.Min(min, ys[i]); max = Math.Max(max, ys[i]); }
                }
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var pen = GDI.Pen(signal.Color, signal.LineWidth))
            {
                if (points.Count > 1) g.DrawLines(pen, points.ToArray());
                else g.DrawEllipse(pen, points[0].X - 1, points[0].Y - 1, 2, 2);
            }
            g.SmoothingMode = SmoothingMode.Default;
        }

        private void RenderXAxis(Graphics g, (double[] pos, string[] text) ticks)
        {
            using (var pen = new Pen(XAxis.AxisColor))
            using (var brush = new SolidBrush(XAxis.AxisColor))
            using (var format = new StringFormat {Alignment = StringAlignment.Center})
            {
                g.DrawLine(pen, _data.Left, _data.Bottom, _data.Right, _data.Bottom);
                g.DrawLine(Pens.Black, _data.Left, _data.Top, _data.Right, _data.Top);
                for (int i = 0; i < ticks.pos.Length; i++)
                {
                    float x = PixelX(ticks.pos[i]);
                    g.DrawLine(pen, x, _data.Bottom, x, _data.Bottom + 4);
                    g.DrawString(ticks.text[i], _tickFont, brush, x, _data.Bottom + 5, format);
                }
                float labelY = _data.Bottom + 6 + Measurer.MeasureString("0", _tickFont).Height;
                g.DrawString(XAxis.AxisLabel.Label, _labelFont, brush, _data.Left + _data.Width / 2, labelY, format);
            }
        }

        private void RenderYAxis(Graphics g, Axis axis, (double[] pos, string[] text) ticks, bool right)
        {
            float edge = right ? _data.Right : _data.Left, dir = right ? 1 : -1;
            using (var pen = new Pen(axis.AxisColor))
            using (var brush = new SolidBrush(axis.AxisColor))
            using (var format = new StringFormat
                {Alignment = right ? StringAlignment.Near : StringAlignment.Far, LineAlignment = StringAlignment.Center})
            {
                g.DrawLine(pen, edge, _data.Top, edge, _data.Bottom);
                if (axis.TicksEnabled)
                {
                    for (int i = 0; i < ticks.pos.Length; i++)
                    {
                        float y = PixelY(ticks.pos[i], axis);
                        g.DrawLine(pen, edge, y, edge + 4 * dir, y);
                        g.DrawString(ticks.text[i], _tickFont, brush, edge + 5 * dir, y, format);
                    }
                }
                if (string.IsNullOrEmpty(axis.AxisLabel.Label)) return;
                float labelH = Measurer.MeasureString("0", _labelFont).Height;
                g.TranslateTransform(edge + dir * (TickLabelWidth(axis) + 8 + labelH / 2), _data.Top + _data.Height / 2);
                g.RotateTransform(right ? 90 : -90);
                format.Alignment = StringAlignment.Center;
                g.DrawString(axis.AxisLabel.Label, _labelFont, brush, 0, 0, format);
                g.ResetTransform();
            }
        }

        /// <summary>Lists the visible labelled lines in a box at the legend alignment.</summary>
        private void RenderLegend(Graphics g)
        {
            var lines = _plottables.OfType<HLine>().Where(l => l.IsVisible && !string.IsNullOrEmpty(l.Label)).ToList();
            if (lines.Count == 0) return;
            float rowH = g.MeasureString("0", _tickFont).Height + 2;
            float w = lines.Max(l => g.MeasureString(l.Label, _tickFont).Width) + 40, h = rowH * lines.Count + 6;
            int col = (int)_legendAlignment % 3, row = (int)_legendAlignment / 3;
            float x = _data.Left + 8 + col * (_data.Width - 16 - w) / 2;
            float y = _data.Top + 8 + row * (_data.Height - 16 - h) / 2;
            g.FillRectangle(Brushes.White, x, y, w, h);
            g.DrawRectangle(Pens.Black, x, y, w, h);
            for (int i = 0; i < lines.Count; i++)
            {
                float rowY = y + 3 + i * rowH;
                using (var pen = GDI.Pen(lines[i].Color, 2, lines[i].LineStyle))
                    g.DrawLine(pen, x + 5, rowY + rowH / 2, x + 30, rowY + rowH / 2);
                g.DrawString(lines[i].Label, _tickFont, Brushes.Black, x + 35, rowY);
            }
        }

        #endregion
    }
}
