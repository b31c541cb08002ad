/*
 * A LineSeries subtype that adds no members and keeps the default radius of 3.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class Stacked100LineSeries : LineSeries
	{
		public Stacked100LineSeries()
		{
		}
	}
}
