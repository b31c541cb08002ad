/*
 * Holds the settings of one gauge arrow: a value, a color, a path string, and an optional circle
 * with its own radius, fill color and border color. Each setter stores a new value only when it
 * differs from the current one, then passes the property name to OnPropertyChanged, so repeating
 * an equal assignment raises nothing.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class Arrow : ModelBase
	{
		private double value;

		private Intersoft.Crosslight.Drawing.Color color;

		private string path;

		private bool useCircle;

		private double circleRadius;

		private Intersoft.Crosslight.Drawing.Color circleColor;

		private Intersoft.Crosslight.Drawing.Color borderColor;

		public string Path
		{
			get
			{
				return this.path;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held in a
				// different instance raises no notification.
				bool flag = this.path != value;
				if (flag)
				{
					this.path = value;
					base.OnPropertyChanged("Path");
				}
			}
		}

		public bool UseCircle
		{
			get
			{
				return this.useCircle;
			}
			set
			{
				bool flag = this.useCircle != value;
				if (flag)
				{
					this.useCircle = value;
					base.OnPropertyChanged("UseCircle");
				}
			}
		}

		public double CircleRadius
		{
			get
			{
				return this.circleRadius;
			}
			set
			{
				bool flag = this.circleRadius != value;
				if (flag)
				{
					this.circleRadius = value;
					base.OnPropertyChanged("CircleRadius");
				}
			}
		}

		public double Value
		{
			get
			{
				return this.value;
			}
			set
			{
				bool flag = this.value != value;
				if (flag)
				{
					this.value = value;
					base.OnPropertyChanged("Value");
				}
			}
		}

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

		public Intersoft.Crosslight.Drawing.Color CircleColor
		{
			get
			{
				return this.circleColor;
			}
			set
			{
				bool flag = this.circleColor != value;
				if (flag)
				{
					this.circleColor = value;
					base.OnPropertyChanged("CircleColor");
				}
			}
		}

		public Intersoft.Crosslight.Drawing.Color BorderColor
		{
			get
			{
				return this.borderColor;
			}
			set
			{
				bool flag = this.borderColor != value;
				if (flag)
				{
					this.borderColor = value;
					base.OnPropertyChanged("BorderColor");
				}
			}
		}

		/// <summary>
		/// Goes through the public setters, so an argument equal to its field's default, such as
		/// useCircle false or value 0, raises no notification for that property.
		/// </summary>
		public Arrow(double value, Intersoft.Crosslight.Drawing.Color color, string path, bool useCircle)
		{
			this.Value = value;
			this.Color = color;
			this.Path = path;
			this.UseCircle = useCircle;
			// Radius, circle color and border color are not constructor parameters; callers change
			// them through the setters after construction.
			this.CircleRadius = 0.1;
			this.CircleColor = Intersoft.Crosslight.Drawing.Colors.White;
			this.BorderColor = Intersoft.Crosslight.Drawing.Colors.Black;
		}
	}
}
