/*
 * An abstract ColumnBarSeries layer that adds no members or behavior.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public abstract class Stacked100ColumnBarSeries : ColumnBarSeries
	{
		protected Stacked100ColumnBarSeries()
		{
		}
	}
}
