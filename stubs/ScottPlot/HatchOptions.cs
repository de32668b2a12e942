// Stands in for ScottPlot 4 (not served here): a hatch pattern and its colour for one pie slice.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ScottPlot
{
    public class HatchOptions
    {
        public Drawing.HatchStyle Pattern { get; set; }
        public Color Color { get; set; }

        // The System.Drawing brush that draws this pattern (transparent between the lines).
        internal HatchBrush CreateBrush()
        {
            System.Drawing.Drawing2D.HatchStyle style;
            switch (Pattern)
            {
                case Drawing.HatchStyle.StripedUpwardDiagonal: style = System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal; break;
                case Drawing.HatchStyle.StripedDownwardDiagonal: style = System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal; break;
                case Drawing.HatchStyle.StripedWideDownwardDiagonal: style = System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal; break;
                case Drawing.HatchStyle.LargeCheckerBoard: style = System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard; break;
                case Drawing.HatchStyle.SmallCheckerBoard: style = System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard; break;
                case Drawing.HatchStyle.LargeGrid: style = System.Drawing.Drawing2D.HatchStyle.LargeGrid; break;
                default: style = System.Drawing.Drawing2D.HatchStyle.DottedDiamond; break;
            }
            return new HatchBrush(style, Color, Color.Transparent);
        }
    }
}
