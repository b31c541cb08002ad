/*
 * Registers the bindable AsyncTask property, where ImageLoader stores each view's ImageLoaderTask
 * for Cancel.
 */
#region Using Directives

using Intersoft.Crosslight;

#endregion

namespace Intersoft.Crosslight.Android.v7.Services
{
	public static class ImageLoaderProperties
	{
		public static readonly BindableProperty AsyncTaskProperty = BindableProperty.Register("AsyncTask", typeof(object));
	}
}
