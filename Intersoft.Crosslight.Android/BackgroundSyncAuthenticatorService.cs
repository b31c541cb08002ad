using Android.Content;
using Android.Runtime;
using Android.OS;
using Android.App;
using Android.Accounts;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Defines the base authenticator service for the platform background synchronization services
    /// </summary>
    public class BackgroundSyncAuthenticatorService : Service
    {
        public override IBinder OnBind(Intent intent)
        {
            // Authenticator is created in OnCreate, which the platform calls before OnBind.
            return Authenticator.IBinder;
        }

        /// <summary>
        /// The authenticator interface exposed by the service
        /// </summary>
        protected BackgroundSyncAuthenticator Authenticator;

        /// <summary>
        /// Builds the authenticator once per service instance, passing this service as its context.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();
            Authenticator = new BackgroundSyncAuthenticator(this);
        }
    }
}
