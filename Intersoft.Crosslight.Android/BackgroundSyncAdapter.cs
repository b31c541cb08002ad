/*
 * Connects the Android sync framework to the application service. When a sync runs, it starts the
 * framework and app initializers if no application service is registered yet. It then wraps the
 * platform account and authority in a sync context, stores that context and passes it to the
 * service's OnSync handler. Both cancellation overloads hand the same stored context to
 * OnCancelSync. Exceptions raised during a sync are caught and shown as a short message, through a
 * registered toast presenter or else as a platform toast posted to the main thread.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Accounts;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Defines the base adapter class for background synchronization for the platform
    /// </summary>
    public class BackgroundSyncAdapter : global::Android.Content.AbstractThreadedSyncAdapter, IApplicationHost
    {
        /// <summary>
        /// The ContentResolver for the platform
        /// </summary>
        protected ContentResolver ContentResolver { get; set; }
        /// <summary>
        /// The current synchronization context
        /// </summary>
        protected SyncContext CurrentSyncContext { get; set; }

        /// <summary>
        /// Initializes a new instance of the BackgroundSyncAdapter class
        /// </summary>
        /// <param name="context"></param>
        /// <param name="autoInitialize"></param>
        public BackgroundSyncAdapter(Context context, bool autoInitialize) : base(context, autoInitialize)
        {
            // Captured once at construction so subclasses can use the resolver during later syncs.
            ContentResolver = context.ContentResolver;
        }

        /// <summary>
        /// Initializes a new instance of the BackgroundSyncAdapter class
        /// </summary>
        /// <param name="context"></param>
        /// <param name="autoInitialize"></param>
        /// <param name="allowParallelSyncs"></param>
        public BackgroundSyncAdapter(Context context, bool autoInitialize, bool allowParallelSyncs) : base(context, autoInitialize, allowParallelSyncs)
        {
            ContentResolver = context.ContentResolver;
        }

        private void Alert(string message)
        {
            // Only built here; it runs later on the main looper through RunOnUIThread, because a
            // platform toast is shown from the main thread.
            var runnable = (Action)delegate
            {
                Toast.MakeText(global::Android.App.Application.Context, message, ToastLength.Short).Show();
            };

            // Stays false when either the presenter service or its toast presenter is missing,
            // which selects the platform toast fallback.
            bool posted = false;

            var presenterService = ServiceProvider.GetService<IPresenterService>();
            if (presenterService != null)
            {
                var toastPresenter = presenterService.GetPresenter<IToastPresenter>();
                if (toastPresenter != null)
                {
                    toastPresenter.Show(message);
                    posted = true;
                }
            }

            if (!posted)
                RunOnUIThread(runnable);
        }

        #region AbstractThreadedSyncAdapter Members

        public override void OnPerformSync(global::Android.Accounts.Account account, Bundle extras, string authority, 
            global::Android.Content.ContentProviderClient provider, SyncResult syncResult)
        {
            try
            {
                var applicationService = ServiceProvider.GetService<IApplicationService>();
                // No registered application service means the framework has not been initialized
                // in this process. The initializers then run in order (framework, app, external,
                // form builder), with this adapter as the application host.
                if (applicationService == null)
                {
                    PlatformInitializer initializer = new PlatformInitializer();
                    var appInit = initializer.RunFrameworkInitializer(this);
                    var apInit = initializer.RunAppInitializer(this);
     
                    initializer.RunExternalInitializer(this);
                    initializer.RunFormBuilderInitializer(this);
                }

                var crslAccount = new Account(account.Name, account.Type);
                var context = new SyncContext(crslAccount, authority);

                // Kept so the cancel callbacks, which receive no account or authority, can pass
                // the same context. Each sync overwrites it.
                CurrentSyncContext = context;

                // Looked up again because the first lookup returned null before initialization
                // ran.
                applicationService = ServiceProvider.GetService<IApplicationService>();
                applicationService.OnSync(CurrentSyncContext);
            }
            catch (Exception ex)
            {
                // Any failure, from initialization or from OnSync, ends here and is not rethrown;
                // syncResult is left unchanged.
                OnSyncError(ex);
            }
        }

        /// <summary>
        /// Override to change how sync failures are reported; the default shows only the exception
        /// message.
        /// </summary>
        protected virtual void OnSyncError(Exception ex)
        {
            Alert(ex.Message);
        }

        public override void OnSyncCanceled()
        {
            var applicationService = ServiceProvider.GetService<IApplicationService>();
            applicationService.OnCancelSync(CurrentSyncContext);
        }

        public override void OnSyncCanceled(Java.Lang.Thread thread)
        {
            var applicationService = ServiceProvider.GetService<IApplicationService>();
            applicationService.OnCancelSync(CurrentSyncContext);
        }

        #endregion

        #region Helper methods

        private void RunOnUIThread(Action action)
        {
            // A handler bound to the main looper makes the posted action run on the UI thread, not
            // on the sync thread.
            var handler = new Handler(Looper.MainLooper);
            handler.Post(action);
            handler.Dispose();
        }

        #endregion

        #region IApplicationHost Members

        object IApplicationHost.ApplicationInstance
        {
            // The adapter has no application object to expose, so it reports null.
            get { return null; }
        }

        Type IApplicationHost.ApplicationType
        {
            get { return typeof(PlatformInitializer); }
        }

        IEnumerable<Assembly> IApplicationHost.GetLoadedAssemblies()
        {
            // Returns a list snapshot of the assemblies loaded in the current AppDomain at the
            // time of the call.
            return AppDomain.CurrentDomain.GetAssemblies().ToList();
        }

        #endregion
    }
}
