/*
 * Back button display choices; Invisible is only an alias sharing Collapsed's value.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public enum BackButtonVisibility
	{
		Auto,
		Visible,
		Collapsed,
		Invisible = Collapsed
	} 
}
