/*
 * An AreaSeries subtype that adds no members of its own.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class StepAreaSeries : AreaSeries
	{
		public StepAreaSeries()
		{
		}
	}
}
