namespace Intersoft.Crosslight
{
	using Intersoft.Crosslight.Drawing;

	/// <summary>
	/// How a toast looks and how long it stays. Sizes are in device-independent units; zero keeps
	/// the platform's default.
	/// </summary>
	public class ToastSettings
	{
		public object Owner { get; set; }

		/// <summary>
		/// How long the toast stays, in seconds.
		/// </summary>
		public double DisplayDuration { get; set; }

		public ToastGravity Gravity { get; set; }

		public float FontSize { get; set; }

		public float ImageWidth { get; set; }

		public float ImageHeight { get; set; }

		public float MaxWidth { get; set; }

		public float MaxHeight { get; set; }

		public float HorizontalPadding { get; set; }

		public float VerticalPadding { get; set; }

		public int MaxMessageLines { get; set; }

		public int MaxTitleLines { get; set; }

		public bool OverlayEnabled { get; set; }

		public Color OverlayBackground { get; set; }

		public float OverlayOpacity { get; set; }
	}
}
