/*
 * Floating action button menu styles: None, Toolbar or Popup.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public enum FloatingActionButtonMenuType
	{
		None,
		Toolbar,
		Popup
	}
}
