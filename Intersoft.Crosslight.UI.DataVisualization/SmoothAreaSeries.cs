/*
 * An AreaSeries subtype that adds no members; only its type sets it apart.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class SmoothAreaSeries : AreaSeries
	{
		public SmoothAreaSeries()
		{
		}
	}
}
