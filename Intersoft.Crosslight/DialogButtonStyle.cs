namespace Intersoft.Crosslight
{
	using Intersoft.Crosslight.Drawing;

	/// <summary>
	/// How one button of a dialog looks; an empty color keeps the platform's default.
	/// </summary>
	public class DialogButtonStyle
	{
		public string Image { get; set; }

		public Color BackgroundColor { get; set; }

		public Color ForegroundColor { get; set; }
	}
}
