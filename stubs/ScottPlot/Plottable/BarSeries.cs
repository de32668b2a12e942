// Stands in for ScottPlot 4 (not served here): the bars added by Plot.AddBarSeries, drawn from
// zero to each bar's value on the plot's Y axis, with each bar's label under it.
using System.Collections.Generic;
using System.Drawing;

namespace ScottPlot.Plottable
{
    public class BarSeries : IPlottable
    {
        private const double BarWidth = 0.8;

        public BarSeries(List<Bar> bars)
        {
            Bars = bars ?? new List<Bar>();
        }

        public List<Bar> Bars { get; }

        internal void Render(Graphics g, Rectangle data, double xMin, double xMax, double yMin, double yMax, Font font, Color textColor)
        {
            float X(double x) => (float)(data.Left + (x - xMin) / (xMax - xMin) * data.Width);
            float Y(double y) => (float)(data.Bottom - (y - yMin) / (yMax - yMin) * data.Height);

            var clip = g.Clip;
            g.SetClip(data);
            foreach (Bar bar in Bars)
            {
                float left = X(bar.Position - BarWidth / 2), right = X(bar.Position + BarWidth / 2);
                float top = Y(System.Math.Max(bar.Value, 0)), bottom = Y(System.Math.Min(bar.Value, 0));
                using (var brush = new SolidBrush(bar.FillColor))
                    g.FillRectangle(brush, left, top, right - left, bottom - top);
            }
            g.Clip = clip;

            using (var brush = new SolidBrush(textColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Center })
            {
                foreach (Bar bar in Bars)
                {
                    if (!string.IsNullOrEmpty(bar.Label))
                        g.DrawString(bar.Label, font, brush, X(bar.Position), data.Bottom + 4, format);
                }
            }
        }
    }
}
