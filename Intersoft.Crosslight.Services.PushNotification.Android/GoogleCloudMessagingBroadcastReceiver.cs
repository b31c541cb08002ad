namespace Intersoft.Crosslight.Services.PushNotification.Android
{
    using global::Android.Content;

    using Intersoft.Crosslight.Android;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    
    /// <summary>
    /// Provides an implementation of the 'com.google.android.c2dm.intent.RECEIVE' intent
    /// which may be utilized for handling incoming Google Cloud Messages (push notifications).
    /// 
    /// This implementation is small and in general only does one thing: whakelocks
    /// your device and runs an intent service (a <see cref="T:GoogleCloudMessagingIntentService"/>)
    /// which then does the real work of notifying your system about incoming messages.
    /// 
    /// The reason things are structured this way is twofold: 
    /// 
    ///  1. So that most, if not all, of the real work of responding to Google Cloud Messages
    ///     may be handled by a service; and 
    /// 
    ///  2. Broadcasts must effectively handle wake lock acquisition when implemented using this class.
    /// </summary>
    public class GoogleCloudMessagingBroadcastReceiver : BroadcastReceiver, IApplicationHost
    {
        int notificationIconId;

        /// <summary>
        /// Gets or sets the android icon resource which will be used to draw the notification icon.
        /// </summary>
        /// <value>The android icon resource id value.</value>
        public virtual int NotificationIconId
        {
            get { return notificationIconId; }
            set { notificationIconId = value; }
        }

        /// <summary>
        /// On receive, when overridden.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="intent">The intent.</param>
        public override void OnReceive(Context context, Intent intent)
        {
            IApplicationService service = ServiceProvider.GetService<IApplicationService>();

            // A broadcast can arrive while the app process is cold, with no services registered,
            // so the framework and app initializers run here first.
            if (service == null)
            {
                PlatformInitializer initializer = new PlatformInitializer();

                initializer.RunFrameworkInitializer(this);
                initializer.RunAppInitializer(this);

                // The external initializer runs last because it may depend on services that the
                // framework and app initializers register.
                initializer.RunExternalInitializer(this);
            }

            IPushNotificationService notifications = ServiceProvider.GetService<IPushNotificationService>();

            if (notifications != null)
            {
                // Copies the receiver's icon into the shared settings, because
                // PushMessageHandlerService later reads the icon only from there.
                notifications.GetSettings().GoogleIconResourceId = NotificationIconId;
            }

            // All real work is deferred to the intent service, which also takes the wake lock, so
            // the receiver returns quickly.
            GoogleCloudMessagingIntentService.RunIntentInService(context, intent);

            SetResult(global::Android.App.Result.Ok, null, null);
        }

        IEnumerable<Assembly> IApplicationHost.GetLoadedAssemblies()
        {
            // Gives the initializers every assembly loaded in the current domain, so they can scan
            // for registrations.
            return AppDomain.CurrentDomain.GetAssemblies().ToList();
        }

        Type IApplicationHost.ApplicationType
        {
            get { return typeof(Intersoft.Crosslight.Android.PlatformInitializer); }
        }

        object IApplicationHost.ApplicationInstance
        {
            // A receiver has no application object, so the initializers get a null instance.
            get { return null; }
        }
    }
}
