/*
 * An abstract Series layer that adds no members or behavior.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public abstract class DataPointSeries : Series
	{
		protected DataPointSeries()
		{
		}
	}
}
