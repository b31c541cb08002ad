/*
 * Toolbar behaviours Simple, Collapsing and Scroll; Default and Plain both alias Simple.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public enum ToolbarMode
	{
		Simple,
		Collapsing,
		Scroll, Default = Simple, Plain = Simple
	}
}
