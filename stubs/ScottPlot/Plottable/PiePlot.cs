// Stands in for ScottPlot 4 (not served here): a pie made by Plot.AddPie, one slice per value in
// proportion to it, each filled with its colour and overlaid with its hatch, its value written on it
// when ShowValues is set; the slice labels go to the legend.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ScottPlot.Plottable
{
    /// <summary>
    /// Has no ShowPercentages, ShowLabels, DonutSize, Explode or OutlineColor, which ScottPlot 4's
    /// PiePlot offers; outlines here are always white.
    /// </summary>
    public class PiePlot : IPlottable
    {
        public PiePlot(double[] values)
        {
            Values = values ?? new double[0];
        }

        public double[] Values { get; }
        public string[] SliceLabels { get; set; }
        public Color[] SliceFillColors { get; set; }
        public Color[] SliceLabelColors { get; set; }
        public HatchOptions[] HatchOptions { get; set; }
        public float OutlineSize { get; set; }
        public bool ShowValues { get; set; }

        private Color FillColor(int i) =>
            SliceFillColors != null && i < SliceFillColors.Length ? SliceFillColors[i] : Palette.Category10.GetColor(i);

        private HatchOptions Hatch(int i) =>
            HatchOptions != null && i < HatchOptions.Length ? HatchOptions[i] : null;

        // The legend's entries: each labelled slice with its fill colour and hatch.
        internal IEnumerable<(string label, Color fill, HatchOptions hatch)> LegendItems()
        {
            if (SliceLabels == null)
                yield break;
            for (int i = 0; i < SliceLabels.Length && i < Values.Length; i++)
                yield return (SliceLabels[i], FillColor(i), Hatch(i));
        }

        internal void Render(Graphics g, Rectangle area, Font font)
        {
            double total = 0;
            foreach (double v in Values)
                total += Math.Max(v, 0);
            int diameter = Math.Min(area.Width, area.Height) - 10;
            if (total <= 0 || diameter <= 0)
                return;
            var circle = new Rectangle(area.X + (area.Width - diameter) / 2, area.Y + (area.Height - diameter) / 2, diameter, diameter);

            // Slices go clockwise from the top.
            var starts = new float[Values.Length];
            var sweeps = new float[Values.Length];
            float start = -90;
            for (int i = 0; i < Values.Length; i++)
            {
                starts[i] = start;
                sweeps[i] = (float)(Math.Max(Values[i], 0) / total * 360);
                start += sweeps[i];
            }

            for (int i = 0; i < Values.Length; i++)
            {
                if (sweeps[i] <= 0)
                    continue;
                using (var brush = new SolidBrush(FillColor(i)))
                    g.FillPie(brush, circle, starts[i], sweeps[i]);
                HatchOptions hatch = Hatch(i);
                if (hatch != null)
                {
                    using (var brush = hatch.CreateBrush())
                        g.FillPie(brush, circle, starts[i], sweeps[i]);
                }
            }

            if (OutlineSize > 0)
            {
                using (var pen = new Pen(Color.White, OutlineSize))
                {
                    for (int i = 0; i < Values.Length; i++)
                    {
                        if (sweeps[i] > 0 && sweeps[i] < 360)
                            g.DrawPie(pen, circle, starts[i], sweeps[i]);
                    }
                    g.DrawEllipse(pen, circle);
                }
            }

            if (ShowValues)
            {
                using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    float radius = diameter / 2f;
                    for (int i = 0; i < Values.Length; i++)
                    {
                        if (sweeps[i] <= 0)
                            continue;
                        double middle = (starts[i] + sweeps[i] / 2) * Math.PI / 180;
                        float distance = sweeps[i] >= 360 ? 0 : radius * 0.65f;
                        float x = circle.X + radius + distance * (float)Math.Cos(middle);
                        float y = circle.Y + radius + distance * (float)Math.Sin(middle);
                        Color color = SliceLabelColors != null && i < SliceLabelColors.Length ? SliceLabelColors[i] : Color.Black;
                        using (var brush = new SolidBrush(color))
                            g.DrawString(Values[i].ToString("0.##"), font, brush, x, y, format);
                    }
                }
            }
        }
    }
}
