/*
 * Plain data holder that ties a chart view's plot rectangle to its independent and dependent axes.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
    public class ChartArea : IChartArea
    {
        public Rectangle Area { get; set; }
        public ChartView ChartView { get; set; }
        public IAxis IndependentAxis { get; set; }
        public IAxis DependentAxis { get; set; }
    }
}
