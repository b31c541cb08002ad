namespace Intersoft.Crosslight
{
	using Intersoft.Crosslight.Drawing;

	/// <summary>
	/// A style a view model gives a view at run time; an empty color keeps the view's own.
	/// </summary>
	public class StyleAttributes
	{
		public Color BackgroundColor { get; set; }

		public Color ForegroundColor { get; set; }

		public Color BorderColor { get; set; }

		public bool? Strikethrough { get; set; }
	}
}
