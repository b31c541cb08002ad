using Android.Content;
using Android.OS;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// The account authenticator of the background synchronization service: the sync adapter's
    /// account is a local one, so the authenticator offers no account operation of its own.
    /// </summary>
    public class BackgroundSyncAuthenticator : Java.Lang.Object
    {
        public BackgroundSyncAuthenticator(Context context)
        {
            this.Context = context;
        }

        protected Context Context { get; private set; }

        /// <summary>
        /// The binder that the system's account manager talks to; none on this device, where no
        /// account manager binds to the service.
        /// </summary>
        public IBinder IBinder
        {
            get { return null; }
        }
    }
}
