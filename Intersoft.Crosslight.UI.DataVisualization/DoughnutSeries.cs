/*
 * A PieSeries subtype that adds nothing and keeps its text format defaults.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class DoughnutSeries : PieSeries
	{
		public DoughnutSeries()
		{
		}
	}
}
