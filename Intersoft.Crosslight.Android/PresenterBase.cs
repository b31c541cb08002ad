/*
 * Base for presenters that resolves an Android Context for an owner, overridable per subclass.
 */
using Android.Content;
using Android.OS;

namespace Intersoft.Crosslight.Android
{
	public abstract class PresenterBase
	{
		protected virtual Context DispatchContext(object owner)
		{
			return AndroidUtility.DispatchContext(owner);
		}
	}
}
