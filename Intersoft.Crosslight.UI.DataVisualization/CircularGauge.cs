/*
 * Holds the full configuration of a circular gauge: the range, the current value, the arc size and
 * start, the ring thickness, colors, border, titles and animation settings. Every setter follows
 * one pattern: it compares the new value with the stored one and, only when they differ, stores it
 * and passes the property name to OnPropertyChanged. Refresh sends a notification without touching
 * any state. The constructor builds a complete default gauge through the same setters, so its
 * assignments that differ from field defaults notify too.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class CircularGauge : ModelBase
	{
		private double minimum;

		private double maximum;

		private double radius;

		private double degree;

		private GaugeTitle title;

		private GaugeTitle subTitle;

		private bool isValueInverted;

		private double startDegree;

		private double value;

		private double thick;

		private Intersoft.Crosslight.Drawing.Color color;

		private Intersoft.Crosslight.Drawing.Color backgroundColor;

		private bool isBorderVisible;

		private double borderWidth;

		private Intersoft.Crosslight.Drawing.Color borderColor;

		private long animationDuration;

		private EasingFunction animationEasingFunction;

		public EasingFunction AnimationEasingFunction
		{
			get
			{
				return this.animationEasingFunction;
			}
			set
			{
				bool flag = this.animationEasingFunction != value;
				if (flag)
				{
					this.animationEasingFunction = value;
					base.OnPropertyChanged("AnimationEasingFunction");
				}
			}
		}

		public long AnimationDuration
		{
			get
			{
				return this.animationDuration;
			}
			set
			{
				bool flag = this.animationDuration != value;
				if (flag)
				{
					this.animationDuration = value;
					base.OnPropertyChanged("AnimationDuration");
				}
			}
		}

		public bool IsBorderVisible
		{
			get
			{
				return this.isBorderVisible;
			}
			set
			{
				bool flag = this.isBorderVisible != value;
				if (flag)
				{
					this.isBorderVisible = value;
					base.OnPropertyChanged("IsBorderVisible");
				}
			}
		}

		public double BorderWidth
		{
			get
			{
				return this.borderWidth;
			}
			set
			{
				bool flag = this.borderWidth != value;
				if (flag)
				{
					this.borderWidth = value;
					base.OnPropertyChanged("BorderWidth");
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

		public Intersoft.Crosslight.Drawing.Color BackgroundColor
		{
			get
			{
				return this.backgroundColor;
			}
			set
			{
				bool flag = this.backgroundColor != value;
				if (flag)
				{
					this.backgroundColor = value;
					base.OnPropertyChanged("BackgroundColor");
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
				// No clamping happens here, so a Value below Minimum or above Maximum, or a
				// Minimum greater than Maximum, is stored as given.
				bool flag = this.value != value;
				if (flag)
				{
					this.value = value;
					base.OnPropertyChanged("Value");
				}
			}
		}

		public double Thick
		{
			get
			{
				return this.thick;
			}
			set
			{
				bool flag = this.thick != value;
				if (flag)
				{
					this.thick = value;
					base.OnPropertyChanged("Thick");
				}
			}
		}

		public double Minimum
		{
			get
			{
				return this.minimum;
			}
			set
			{
				bool flag = this.minimum != value;
				if (flag)
				{
					this.minimum = value;
					base.OnPropertyChanged("Minimum");
				}
			}
		}

		public double Maximum
		{
			get
			{
				return this.maximum;
			}
			set
			{
				bool flag = this.maximum != value;
				if (flag)
				{
					this.maximum = value;
					base.OnPropertyChanged("Maximum");
				}
			}
		}

		public double Radius
		{
			get
			{
				return this.radius;
			}
			set
			{
				bool flag = this.radius != value;
				if (flag)
				{
					this.radius = value;
					base.OnPropertyChanged("Radius");
				}
			}
		}

		public double Degree
		{
			get
			{
				return this.degree;
			}
			set
			{
				bool flag = this.degree != value;
				if (flag)
				{
					this.degree = value;
					base.OnPropertyChanged("Degree");
				}
			}
		}

		public GaugeTitle Title
		{
			get
			{
				return this.title;
			}
			set
			{
				// Changing a member of the current title, as the constructor does with its text
				// position, goes through the GaugeTitle object and not this setter, so no Title
				// notification comes from it.
				bool flag = this.title != value;
				if (flag)
				{
					this.title = value;
					base.OnPropertyChanged("Title");
				}
			}
		}

		public GaugeTitle SubTitle
		{
			get
			{
				return this.subTitle;
			}
			set
			{
				bool flag = this.subTitle != value;
				if (flag)
				{
					this.subTitle = value;
					base.OnPropertyChanged("SubTitle");
				}
			}
		}

		public bool IsValueInverted
		{
			get
			{
				return this.isValueInverted;
			}
			set
			{
				bool flag = this.isValueInverted != value;
				if (flag)
				{
					this.isValueInverted = value;
					base.OnPropertyChanged("IsValueInverted");
				}
			}
		}

		public double StartDegree
		{
			get
			{
				return this.startDegree;
			}
			set
			{
				// NaN never compares equal to anything, so assigning NaN always notifies, even
				// when the stored value is already NaN.
				bool flag = this.startDegree != value;
				if (flag)
				{
					this.startDegree = value;
					base.OnPropertyChanged("StartDegree");
				}
			}
		}

		/// <summary>
		/// Passes the name Refresh to OnPropertyChanged with no state change, so listeners keyed on
		/// that name get a notification even when no property differs.
		/// </summary>
		public void Refresh()
		{
			base.OnPropertyChanged("Refresh");
		}

		/// <summary>
		/// The defaults describe a gauge from 0 to 100 over a full 360 degree arc, with value 32,
		/// thickness 32 and radius 80, green on light gray, and a 500 ease-out animation.
		/// </summary>
		public CircularGauge()
		{
			this.Maximum = 100.0;
			this.Minimum = 0.0;
			this.Radius = 80.0;
			this.Degree = 360.0;
			this.Value = 32.0;
			this.Thick = 32.0;
			// The title text is the literal {value}; nothing in this class puts the gauge value
			// into it.
			this.Title = new GaugeTitle(new Font("HelveticaNeue,16;Roboto,16"), "{value}");
			this.Title.GaugeTitleTextPosition = GaugeTitleTextPosition.Center;
			// SubTitle is never assigned here, so it stays null after construction.
			this.IsValueInverted = false;
			// StartDegree starts as NaN and not as a number of degrees, so code that reads it sees
			// NaN until a caller sets a value.
			this.StartDegree = double.NaN;
			this.Color = Intersoft.Crosslight.Drawing.Colors.Green;
			this.BackgroundColor = Intersoft.Crosslight.Drawing.Colors.LightGray;
			this.IsBorderVisible = true;
			// Border color and width are set even though the border ends up hidden, so turning
			// IsBorderVisible on later shows a black border of width 2.
			Intersoft.Crosslight.Drawing.Color color = Intersoft.Crosslight.Drawing.Colors.Black;
			this.BorderColor = color;
			this.BorderWidth = 2.0;
			this.AnimationDuration = 500L;
			this.AnimationEasingFunction = EasingFunction.EaseOut;
			this.IsBorderVisible = false;
		}
	}
}
