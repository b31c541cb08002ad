/*
 * A LineSeries subtype that adds no members; only its type differs.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class SmoothLineSeries : LineSeries
	{
		public SmoothLineSeries()
		{
		}
	}
}
