/*
 * Abstract base for column and bar series that adds a fill style, stored without any change
 * notification.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public abstract class ColumnBarSeries : DataPointSeriesWithAxis
	{
		private ColumnBarFillStyle fillStyle;

		public ColumnBarFillStyle FillStyle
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

		protected ColumnBarSeries()
		{
		}
	}
}
