/*
 * A StackedColumnBarSeries subtype that adds no members of its own.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class Stacked100ColumnSeries : StackedColumnBarSeries
	{
		public Stacked100ColumnSeries()
		{
		}
	}
}
