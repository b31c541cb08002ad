/*
 * A series whose constructor sets the text format {PercentageIndependentValue} and turns data
 * labels on, after Series sets its own defaults.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class PieSeries : Series
	{
		private string textFormat;

		public string TextFormat
		{
			get
			{
				return this.textFormat;
			}
			set
			{
				this.textFormat = value;
			}
		}

		public PieSeries()
		{
			this.TextFormat = "{PercentageIndependentValue}";
			this.IsDataLabelVisible = true;
		}
	}
}
