/*
 * A ColorBase that carries one color and passes Color to OnPropertyChanged only when a different
 * color is assigned.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class SolidColor : ColorBase
	{
		private Intersoft.Crosslight.Drawing.Color color;

		public Intersoft.Crosslight.Drawing.Color Color
		{
			get
			{
				return this.color;
			}
			set
			{
				bool flag = this.color != value;
				if (flag)
				{
					this.color = value;
					base.OnPropertyChanged("Color");
				}
			}
		}

		/// <summary>
		/// Leaves the color at its field default.
		/// </summary>
		public SolidColor()
		{
		}

		public SolidColor(Intersoft.Crosslight.Drawing.Color color)
		{
			this.Color = color;
		}
	}
}
