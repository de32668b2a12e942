// Stands in for ScottPlot 4 (not served here): what Plot.GetPlottables returns (a pie or a bar series).
namespace ScottPlot.Plottable
{
    public interface IPlottable
    {
    }
}
