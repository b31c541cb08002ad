/*
 * Cell layout styles; everything after NavigationDrawer only adds alias names for earlier values.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public enum CellStyle
	{
		Default,
		LeftDetail,
		RightDetail,
		SubTitle,
		NavigationDrawer,
		Subtitle = SubTitle, StyleDefault = Default, Style2 = LeftDetail, Plain = Default, Grouped = Default, Card = Default
	} 
}
