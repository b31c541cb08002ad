/*
 * A line series that adds a fill style, stored with no change notification.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class AreaSeries : LineSeries
	{
		private AreaFillStyle fillStyle;

		public AreaFillStyle FillStyle
		{
			get
			{
				return this.fillStyle;
			}
			set
			{
				this.fillStyle = value;
			}
		}

		public AreaSeries()
		{
		}
	}
}
