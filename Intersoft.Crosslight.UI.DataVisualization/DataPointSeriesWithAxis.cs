/*
 * An abstract layer over DataPointSeries that adds no members.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public abstract class DataPointSeriesWithAxis : DataPointSeries
	{
		protected DataPointSeriesWithAxis()
		{
		}
	}
}
