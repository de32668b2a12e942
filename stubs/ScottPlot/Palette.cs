// Stands in for ScottPlot 4 (not served here): colour palettes, of which the code uses Category10.
using System.Drawing;

namespace ScottPlot
{
    public interface IPalette
    {
        Color GetColor(int index);
    }

    public static class Palette
    {
        // The ten "category10" colours (blue, orange, green, red, purple, brown, pink, grey, olive, cyan).
        public static IPalette Category10 { get; } = new HexPalette(
            "#1f77b4", "#ff7f0e", "#2ca02c", "#d62728", "#9467bd",
            "#8c564b", "#e377c2", "#7f7f7f", "#bcbd22", "#17becf");

        private class HexPalette : IPalette
        {
            private readonly Color[] colors;

            public HexPalette(params string[] hex)
            {
                colors = new Color[hex.Length];
                for (int i = 0; i < hex.Length; i++)
                    colors[i] = ColorTranslator.FromHtml(hex[i]);
            }

            // Indexes past the end wrap round.
            public Color GetColor(int index)
            {
                int i = index % colors.Length;
                return colors[i < 0 ? i + colors.Length : i];
            }
        }
    }
}
