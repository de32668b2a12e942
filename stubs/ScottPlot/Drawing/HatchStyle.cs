// Stands in for ScottPlot 4 (not served here): the hatch patterns a pie slice can be overlaid with.
namespace ScottPlot.Drawing
{
    public enum HatchStyle
    {
        StripedUpwardDiagonal,
        StripedDownwardDiagonal,
        StripedWideDownwardDiagonal,
        LargeCheckerBoard,
        SmallCheckerBoard,
        LargeGrid,
        DottedDiamond
    }
}
