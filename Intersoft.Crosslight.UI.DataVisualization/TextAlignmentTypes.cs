/*
 * Position choices: Center, Inner, Outer for axis text; Center, Bottom, Top for titles.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
    public enum GaugeAxisTextPosition
    {
        Center,
        Inner,
        Outer
    }

    public enum GaugeTitleTextPosition
    {
        Center,
        Bottom,
        Top
    }
}
