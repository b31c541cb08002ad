/*
 * Contextual action display modes; EditMode is another name for Default.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public enum ContextualMode
	{
		Popup,
		Default,
		EditMode = Default
	}
}
