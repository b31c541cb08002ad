/*
 * An AreaSeries subtype that adds no members of its own.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class Stacked100AreaSeries : AreaSeries
	{
		public Stacked100AreaSeries()
		{
		}
	}
}
