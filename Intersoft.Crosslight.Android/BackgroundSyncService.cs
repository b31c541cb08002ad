using System.Threading;
using Android.Runtime;
using Android.OS;
using Android.App;
using Android.Content;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Defines the base background synchronization service for the platform
    /// </summary>
    public partial class BackgroundSyncService : Service
    {
        /// <summary>
        /// The synchronization adapter object exposed for the platform 
        /// </summary>
        public static BackgroundSyncAdapter SyncAdapter = null;

        /// <summary>
        /// The object used for synchronization lock
        /// </summary>
        public static object SyncAdapterLock = new object();

        public override IBinder OnBind(Intent intent)
        {
            // Relies on OnCreate having already created SyncAdapter.
            return SyncAdapter.SyncAdapterBinder;
        }

        public override void OnCreate()
        {
            // Locking keeps concurrent service creations from building two adapters.
            Monitor.Enter(SyncAdapterLock);
            try
            {
                base.OnCreate();

                if (SyncAdapter == null)
                    SyncAdapter = InitializeSyncAdapter();
            }
            finally
            {
                Monitor.Exit(SyncAdapterLock);
            }
        }

        /// <summary>
        /// Creates the adapter the service exposes; a subclass may supply its own.
        /// </summary>
        protected virtual BackgroundSyncAdapter InitializeSyncAdapter()
        {
            return new BackgroundSyncAdapter(ApplicationContext, true);
        }
    }
}
