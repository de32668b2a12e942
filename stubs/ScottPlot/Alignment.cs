// Stands in for ScottPlot 4 (not served here): where the legend goes.
namespace ScottPlot
{
    public enum Alignment
    {
        LowerRight
    }
}
