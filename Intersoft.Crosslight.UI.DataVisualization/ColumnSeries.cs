/*
 * A concrete ColumnBarSeries that adds no members of its own.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class ColumnSeries : ColumnBarSeries
	{
		public ColumnSeries()
		{
		}
	}
}
