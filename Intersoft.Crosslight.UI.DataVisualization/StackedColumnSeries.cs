/*
 * A StackedColumnBarSeries subtype that adds no members.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class StackedColumnSeries : StackedColumnBarSeries
	{
		public StackedColumnSeries()
		{
		}
	}
}
