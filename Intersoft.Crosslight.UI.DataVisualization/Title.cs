/*
 * Holds a chart title's text, font, visibility, position, alignment and margins. Most setters
 * notify through OnPropertyChanged only when the value changes, while the two margin setters
 * notify on every assignment. The constructor produces a visible, centered, empty title at the
 * top, with a margin of 4 on each side.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class Title : ModelBase
	{
		private Font font;

		private string text;

		private Visibility visibility;

		private Positions position;

		private TitleAlignments titleAlignment;

		private Thickness margin;

		/// <summary>
		/// The constructor never sets ActualMargin, so it holds all zeros until something assigns
		/// it.
		/// </summary>
		private Thickness actualMargin;

		public Thickness ActualMargin
		{
			get
			{
				return this.actualMargin;
			}
			set
			{
				// There is no equality check here, so assigning the same margin again still
				// notifies.
				this.actualMargin = value;
				base.OnPropertyChanged("ActualMargin");
			}
		}

		public Thickness Margin
		{
			get
			{
				return this.margin;
			}
			set
			{
				this.margin = value;
				base.OnPropertyChanged("Margin");
			}
		}

		public Font Font
		{
			get
			{
				// A null font is replaced by a new default Font on read, so after null is assigned
				// the next read returns a fresh Font and not null.
				bool flag = this.font == null;
				if (flag)
				{
					this.font = new Font();
				}
				return this.font;
			}
			set
			{
				bool flag = this.font != value;
				if (flag)
				{
					this.font = value;
					base.OnPropertyChanged("Font");
				}
			}
		}

		public TitleAlignments TitleAlignment
		{
			get
			{
				return this.titleAlignment;
			}
			set
			{
				bool flag = this.titleAlignment != value;
				if (flag)
				{
					this.titleAlignment = value;
					base.OnPropertyChanged("TitleAlignment");
				}
			}
		}

		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				bool flag = this.text != value;
				if (flag)
				{
					this.text = value;
					base.OnPropertyChanged("Text");
				}
			}
		}

		public Positions Position
		{
			get
			{
				return this.position;
			}
			set
			{
				bool flag = this.position != value;
				if (flag)
				{
					this.position = value;
					base.OnPropertyChanged("TitlePosition");
				}
			}
		}

		public Visibility Visibility
		{
			get
			{
				return this.visibility;
			}
			set
			{
				bool flag = this.visibility != value;
				if (flag)
				{
					this.visibility = value;
					base.OnPropertyChanged("IsVisible");
				}
			}
		}

		public Title()
		{
			this.Visibility = Visibility.Visible;
			this.Position = Positions.Top;
			this.Text = "";
			this.TitleAlignment = TitleAlignments.Center;
			this.Font = new Font("HelveticaNeue,20,#333333;Roboto,20,#333333");
			this.Margin = new Thickness(4, 4, 4, 4);
		}
	}
}
