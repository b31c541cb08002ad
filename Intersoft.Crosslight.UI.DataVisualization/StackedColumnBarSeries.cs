/*
 * An abstract ColumnBarSeries layer that adds no members or behavior.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public abstract class StackedColumnBarSeries : ColumnBarSeries
	{
		protected StackedColumnBarSeries()
		{
		}
	}
}
