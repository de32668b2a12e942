// Stands in for ScottPlot 4 (not served here): the plot a FormsPlot shows. It holds the pies and bar
// series added to it, the legend setting, the Y axis limits and the style, and draws them with
// System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ScottPlot.Plottable;

namespace ScottPlot
{
    public class Plot
    {
        private readonly List<IPlottable> plottables = new List<IPlottable>();
        private bool legendEnabled;
        private Alignment legendLocation = Alignment.LowerRight;
        private double? yMin, yMax;
        private IStyle style = ScottPlot.Style.Default;

        public PiePlot AddPie(double[] values)
        {
            var pie = new PiePlot(values);
            plottables.Add(pie);
            return pie;
        }

        public BarSeries AddBarSeries(List<Bar> bars)
        {
            var series = new BarSeries(bars);
            plottables.Add(series);
            return series;
        }

        public void Legend(bool enable = true, Alignment? location = null)
        {
            legendEnabled = enable;
            if (location.HasValue)
                legendLocation = location.Value;
        }

        public void SetAxisLimitsY(double yMin, double yMax)
        {
            this.yMin = yMin;
            this.yMax = yMax;
        }

        public void Style(IStyle style)
        {
            this.style = style ?? ScottPlot.Style.Default;
        }

        public IPlottable[] GetPlottables() => plottables.ToArray();

        // Draws everything the plot holds into the given rectangle.
        internal void Render(Graphics g, Rectangle rect)
        {
            using (var background = new SolidBrush(style.FigureBackgroundColor))
                g.FillRectangle(background, rect);
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                Rectangle area = Rectangle.Inflate(rect, -8, -8);
                var series = plottables.OfType<BarSeries>().ToList();
                if (series.Count > 0)
                    area = RenderBars(g, area, series, font);

                var legend = legendEnabled
                    ? plottables.OfType<PiePlot>().SelectMany(p => p.LegendItems()).ToList()
                    : new List<(string label, Color fill, HatchOptions hatch)>();
                Size legendSize = MeasureLegend(g, legend, font);

                // The pie keeps clear of a legend beside it when there is room for both.
                Rectangle pieArea = area;
                if (legend.Count > 0 && area.Width - legendSize.Width - 8 >= area.Height / 2)
                    pieArea.Width -= legendSize.Width + 8;
                foreach (PiePlot pie in plottables.OfType<PiePlot>())
                    pie.Render(g, pieArea, font);

                if (legend.Count > 0)
                    RenderLegend(g, area, legend, legendSize, font);
            }
        }

        // Draws the axes, grid and bars; returns the data area.
        private Rectangle RenderBars(Graphics g, Rectangle area, List<BarSeries> series, Font font)
        {
            var bars = series.SelectMany(s => s.Bars).ToList();
            double low = yMin ?? Math.Min(0, bars.Count > 0 ? bars.Min(b => b.Value) : 0);
            double high = yMax ?? Math.Max(0, bars.Count > 0 ? bars.Max(b => b.Value) : 0) * 1.1;
            if (high <= low)
                high = low + 1;
            double xMin = (bars.Count > 0 ? bars.Min(b => b.Position) : 0) - 0.5;
            double xMax = (bars.Count > 0 ? bars.Max(b => b.Position) : 0) + 0.5;

            double step = NiceStep((high - low) / 5);
            var ticks = new List<double>();
            for (double t = Math.Ceiling(low / step) * step; t <= high + step * 1e-9; t += step)
                ticks.Add(t);
            float labelWidth = ticks.Count == 0 ? 0 : ticks.Max(t => g.MeasureString(t.ToString("0.##"), font).Width);
            int lineHeight = (int)Math.Ceiling(font.GetHeight(g));

            var data = new Rectangle(area.X + (int)labelWidth + 6, area.Y + lineHeight / 2,
                area.Width - (int)labelWidth - 6 - 8, area.Height - lineHeight / 2 - lineHeight - 6);
            if (data.Width <= 0 || data.Height <= 0)
                return area;

            using (var brush = new SolidBrush(style.DataBackgroundColor))
                g.FillRectangle(brush, data);
            using (var pen = new Pen(style.GridLineColor))
            using (var text = new SolidBrush(style.TickLabelColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                foreach (double t in ticks)
                {
                    float y = (float)(data.Bottom - (t - low) / (high - low) * data.Height);
                    g.DrawLine(pen, data.Left, y, data.Right, y);
                    g.DrawString(t.ToString("0.##"), font, text, data.Left - 4, y, format);
                }
            }
            foreach (BarSeries s in series)
                s.Render(g, data, xMin, xMax, low, high, font, style.TickLabelColor);
            return data;
        }

        // A tick spacing of 1, 2 or 5 times a power of ten near the given one.
        private static double NiceStep(double rough)
        {
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double fraction = rough / power;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * power;
        }

        private const int Swatch = 12, Pad = 5;

        private static Size MeasureLegend(Graphics g, List<(string label, Color fill, HatchOptions hatch)> items, Font font)
        {
            if (items.Count == 0)
                return Size.Empty;
            float textWidth = items.Max(i => g.MeasureString(i.label ?? "", font).Width);
            int line = Math.Max(Swatch, (int)Math.Ceiling(font.GetHeight(g))) + 2;
            return new Size(Pad * 3 + Swatch + (int)Math.Ceiling(textWidth), Pad * 2 + line * items.Count);
        }

        private void RenderLegend(Graphics g, Rectangle area, List<(string label, Color fill, HatchOptions hatch)> items, Size size, Font font)
        {
            // LowerRight is the only location the code asks for.
            var box = new Rectangle(area.Right - size.Width, area.Bottom - size.Height, size.Width, size.Height);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            int line = Math.Max(Swatch, (int)Math.Ceiling(font.GetHeight(g))) + 2;
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < items.Count; i++)
                {
                    int y = box.Y + Pad + i * line;
                    var swatch = new Rectangle(box.X + Pad, y + (line - Swatch) / 2, Swatch, Swatch);
                    using (var brush = new SolidBrush(items[i].fill))
                        g.FillRectangle(brush, swatch);
                    if (items[i].hatch != null)
                    {
                        using (var brush = items[i].hatch.CreateBrush())
                            g.FillRectangle(brush, swatch);
                    }
                    g.DrawString(items[i].label ?? "", font, Brushes.Black, swatch.Right + Pad, y + line / 2f, format);
                }
            }
        }
    }
}
