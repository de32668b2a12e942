// Stands in for ScottPlot 4 (not served here): one bar of a bar series.
using System.Drawing;

namespace ScottPlot.Plottable
{
    public class Bar
    {
        public double Value { get; set; }
        public double Position { get; set; }
        public string Label { get; set; }
        public Color FillColor { get; set; } = Color.Gray;
    }
}
