/*
 * Abstract base for every chart series, holding data points, annotations, visibility flags, a
 * color selector, a title, a font and a palette. Both lists are created on first read when null,
 * so reading Items or DataAnnotations never returns null. Only DataAnnotations and Items notify
 * through OnPropertyChanged; the other properties just store their values.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public abstract class Series : ModelBase
	{
		private System.Collections.Generic.List<DataPoint> items;

		private PaletteResources paletteResources;

		private System.Collections.Generic.List<DataAnnotation> dataAnnotations;

		private bool isDataPointVisible;

		private bool isDataLabelVisible;

		private IDataPointColorSelector styleSelector;

		private string title;

		private Font font;

		public System.Collections.Generic.List<DataAnnotation> DataAnnotations
		{
			get
			{
				bool flag = this.dataAnnotations == null;
				System.Collections.Generic.List<DataAnnotation> result;
				if (flag)
				{
					this.dataAnnotations = new System.Collections.Generic.List<DataAnnotation>();
				}
				result = this.dataAnnotations;
				return result;
			}
			set
			{
				// List has no overloaded inequality, so this compares references: adding to the
				// current list raises nothing, and only assigning a different list instance
				// notifies.
				bool flag = this.dataAnnotations != value;
				if (flag)
				{
					this.dataAnnotations = value;
					base.OnPropertyChanged("DataAnnotations");
				}
			}
		}

		public System.Collections.Generic.List<DataPoint> Items
		{
			get
			{
				bool flag = this.items == null;
				System.Collections.Generic.List<DataPoint> result;
				if (flag)
				{
					this.items = new System.Collections.Generic.List<DataPoint>();
				}
				result = this.items;
				return result;
			}
			// Notifies on every assignment, even of the same list; assigning null still notifies,
			// and the next read then creates a fresh empty list.
			set
			{
				this.items = value;
				base.OnPropertyChanged("Items");
			}
		}

		public bool IsDataPointVisible
		{
			get
			{
				return this.isDataPointVisible;
			}
			set
			{
				this.isDataPointVisible = value;
			}
		}

		public bool IsDataLabelVisible
		{
			get
			{
				return this.isDataLabelVisible;
			}
			set
			{
				this.isDataLabelVisible = value;
			}
		}

		public IDataPointColorSelector StyleSelector
		{
			get
			{
				return this.styleSelector;
			}
			set
			{
				this.styleSelector = value;
			}
		}

		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		public Font Font
		{
			get
			{
				return this.font;
			}
			set
			{
				this.font = value;
			}
		}

		public PaletteResources PaletteResources
		{
			get
			{
				return this.paletteResources;
			}
			set
			{
				// Stores the new palette without any notification, unlike the two list properties.
				bool flag = this.paletteResources != value;
				if (flag)
				{
					this.paletteResources = value;
				}
			}
		}

		/// <summary>
		/// The field starts null, so assigning DataAnnotations through its setter here already
		/// raises a DataAnnotations notification during construction.
		/// </summary>
		public Series()
		{
			this.DataAnnotations = new System.Collections.Generic.List<DataAnnotation>();
			this.IsDataPointVisible = true;
			this.Font = new Font("HelveticaNeue,Roboto");
		}
	}
}
