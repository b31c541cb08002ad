/*
 * A concrete ColumnBarSeries that adds no members; only its type differs.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class BarSeries : ColumnBarSeries
	{
		public BarSeries()
		{
		}
	}
}
