/*
 * Six anchor positions for the button; the Top, Bottom, Start and End names alias center, left and
 * right members.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public enum FloatingActionButtonPosition
	{
		TopRight,
		TopLeft,
		TopCenter,
		BottomRight,
		BottomLeft,
		BottomCenter,
		Top = TopCenter, TopEnd = TopRight, TopStart = TopLeft, Bottom = BottomCenter, BottomEnd = BottomRight, BottomStart = BottomLeft
	}
}
