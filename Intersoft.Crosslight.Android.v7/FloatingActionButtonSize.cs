/*
 * Two floating action button sizes; Normal is zero and therefore the default value.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public enum FloatingActionButtonSize
	{
		Normal,
		Mini
	}
}
