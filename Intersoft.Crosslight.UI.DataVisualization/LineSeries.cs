/*
 * A series with a point radius that defaults to 3 and raises no notification when changed.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class LineSeries : DataPointSeriesWithAxis
	{
		private float radius;

		public float Radius
		{
			get
			{
				return this.radius;
			}
			set
			{
				this.radius = value;
			}
		}

		public LineSeries()
		{
			this.Radius = 3f;
		}
	}
}
