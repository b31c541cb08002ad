/*
 * An AreaSeries subtype that adds no members and inherits the fill style.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class StackedAreaSeries : AreaSeries
	{
		public StackedAreaSeries()
		{
		}
	}
}
