/*
 * A LineSeries subtype that adds nothing and keeps the default radius of 3.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class ScatterSeries : LineSeries
	{
		public ScatterSeries()
		{
		}
	}
}
