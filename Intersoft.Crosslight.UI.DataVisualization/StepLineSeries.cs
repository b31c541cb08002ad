/*
 * A LineSeries subtype that adds no members of its own.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class StepLineSeries : LineSeries
	{
		public StepLineSeries()
		{
		}
	}
}
