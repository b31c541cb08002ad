#region Using Directives

using Android.Content;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;
using AndroidUri = Android.Net.Uri;

#endregion

namespace Intersoft.Crosslight.Android.MobileServices
{
	/// <summary>
	/// Represents an implementation of the <see cref="IBrowserService"/> interface for the
	/// Android platform.
	/// </summary>
    public class BrowserService : AndroidMobileComponentServiceBase, IBrowserService
    {
        private Intent browserIntent;

        /// <summary>
        /// Releases the unmanaged and, optionally, the managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release managed resources as well.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing && browserIntent != null)
                browserIntent.Dispose();
        }

        /// <summary>
        /// Raises the Initialize event.
        /// </summary>
        protected override void OnInitialize()
        {
            // A generic VIEW intent; its data is set on each navigation.
            browserIntent = new Intent("android.intent.action.VIEW");
        }

		/// <summary>
		/// Determines whether this instance can support the service functionality.
		/// </summary>
		/// <returns><c>true</c> if this instance is supported; otherwise, <c>false</c>.</returns>
        public override bool IsSupported()
        {
            if (Owner == null)
                return false;

            var context = DispatchContext(Owner);

            if (browserIntent == null)
                Initialize();

            if (context != null && browserIntent != null)
                return AndroidUtility.IsHandlingIntentAvailable(context, browserIntent);

            return false;
        }

        /// <summary>
        /// Navigates to the specified url.
        /// </summary>
        /// <param name="url">The URL.</param>
        public void Navigate(string url)
        {
            if (Owner == null)
                return;

            var context = DispatchContext(Owner);

            if (browserIntent == null)
                Initialize();

            if (browserIntent == null)
                return;

            if (IsSupported())
            {
                if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                    url = "http://" + url;

                browserIntent.SetData(AndroidUri.Parse(url));
                // The same intent instance is reused, so its data always holds the most recent
                // URL.
                context.StartActivity(browserIntent);
            }
            else
                ShowToast("Navigate to " + url + " failed.");
        }
    }
}
