// Stands in for ScottPlot 4 (not served here): plot styles (background, grid and text colours),
// of which the code uses Seaborn.
using System.Drawing;

namespace ScottPlot
{
    public interface IStyle
    {
        Color FigureBackgroundColor { get; }
        Color DataBackgroundColor { get; }
        Color GridLineColor { get; }
        Color TickLabelColor { get; }
    }

    public static class Style
    {
        // White figure, blue-grey data area with white grid lines, dark grey text.
        public static IStyle Seaborn { get; } = new PlainStyle(Color.White, Color.FromArgb(234, 234, 242), Color.White, Color.FromArgb(64, 64, 64));

        // What a plot uses until Plot.Style is called.
        internal static IStyle Default { get; } = new PlainStyle(Color.White, Color.White, Color.FromArgb(230, 230, 230), Color.Black);

        private class PlainStyle : IStyle
        {
            public PlainStyle(Color figure, Color data, Color grid, Color text)
            {
                FigureBackgroundColor = figure;
                DataBackgroundColor = data;
                GridLineColor = grid;
                TickLabelColor = text;
            }

            public Color FigureBackgroundColor { get; }
            public Color DataBackgroundColor { get; }
            public Color GridLineColor { get; }
            public Color TickLabelColor { get; }
        }
    }
}
