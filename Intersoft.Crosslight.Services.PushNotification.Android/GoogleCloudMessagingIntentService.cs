namespace Intersoft.Crosslight.Services.PushNotification.Android
{
    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;


    /// <summary>
    /// Provides a wakeable intent service base for wrapping code that uses the Google Cloud
    /// Messaging client signaling and relaying system. 
    /// 
    /// Your custom implementation of this service would following typical intent service 
    /// naming conventitions (e.g. MyApp.GoogleCloudMessagingIntentService). Please note, 
    /// however, that:
    /// 
    ///  1. This service should always be exported as false, since you shouldn't have any
    ///     other apps sending it intents. 
    ///  2. Your intent service should wrap your handling code in a lock against the
    ///     same wake lock object here (see RunIntentInService).
    /// 
    /// See Google Cloud Messaging Help for detailed information on implementing device
    /// registration, message sending, and the intent service.
    /// </summary>
    [Service]
    public class GoogleCloudMessagingIntentService : IntentService
	{
        /// <summary>
        /// Shared by every service instance and every receiver call, so one partial wake lock
        /// covers all pending push work.
        /// </summary>
        static PowerManager.WakeLock wakeLock;

        /// <summary>
        /// Guards creation of the wake lock and its release in OnHandleIntent, so both sides see
        /// the same instance.
        /// </summary>
        static readonly object locker = new object();

        #region Constants

        /// <summary>
        /// The collapse key key.
        /// </summary>
		public const string CollapseKey = "collapse_key";

        /// <summary>
        /// The error key.
        /// </summary>
		public const string Error = "error";

        /// <summary>
        /// The from key.
        /// </summary>
		public const string From = "from";

        /// <summary>
        /// The info key.
        /// </summary>
		public const string Info = "info";

        /// <summary>
        /// The is notification key.
        /// </summary>
		public const string IsNotification = ".isnotification";

        /// <summary>
        /// The message key.
        /// </summary>
		public const string Message = "message";

        /// <summary>
        /// The registration id key.
        /// </summary>
		public const string RegistrationId = "registration_id";

        /// <summary>
        /// The title key.
        /// </summary>
		public const string Title = "title";

        /// <summary>
        /// The unregistered key.
        /// </summary>
		public const string Unregistered = "unregistered";

        /// <summary>
        /// The Google sent time key.
        /// </summary>
		public const string GoogleSentTime = "google.sent_time";

        /// <summary>
        /// The Google message id.
        /// </summary>
		public const string GoogleMessageId = "google.message_id";

        #endregion

        /// <summary>
        /// So long as your custom intent service performs most or all of its message handling 
        /// (to include any UI notification whatsoever) here, then it should be possible to 
        /// rely on the locking mechanisms of this class for un-racy wake lock management.
        /// 
        /// Override this method to perform custom client-methodology-specific message handling.
        /// Consult the static members of this class for typical expected data members name keys.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="intent">The intent the contains message data.</param>
        protected virtual void HandleMessage(Context context, Intent intent)
        {
            // When no message handler is registered, the message is consumed and nothing is shown.
            IPushMessageHandlerService service = ServiceProvider.GetService<IPushMessageHandlerService>();

            if (service != null)
            {
                service.HandleMessage(this, context, intent);
            }
        }

        /// <summary>
        /// So long as your custom intent service performs most or all of its message handling 
        /// (to include any UI notification whatsoever) here, then it should be possible to 
        /// rely on the locking mechanisms of this class for un-racy wake lock management.
        /// 
        /// Override this method to perform custom client-methodology-specific message handling.
        /// Consult the static members of this class for typical expected data members name keys.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="intent">The intent the contains message data.</param>
        protected virtual void HandleRegistration(Context context, Intent intent)
        {
            IPushRegistrationHandlerService service = ServiceProvider.GetService<IPushRegistrationHandlerService>();

            if (service != null)
            {
                service.HandleRegistration(this, context, intent);
            }
        }

        /// <summary>
        /// So long as your custom intent service performs most or all of its message handling 
        /// (to include any UI notification whatsoever) here, then it should be possible to 
        /// rely on the locking mechanisms of this class for un-racy wake lock management.
        /// 
        /// Override this method to perform custom client-methodology-specific message handling.
        /// Consult the static members of this class for typical expected data members name keys.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="intent">The intent the contains message data.</param>
        protected virtual void HandleUnregistration(Context context, Intent intent)
        {
            IPushUnregistrationHandlerService service = ServiceProvider.GetService<IPushUnregistrationHandlerService>();

            if (service != null)
            {
                service.HandleUnregistration(this, context, intent);
            }
        }

        /// <summary>
        /// When overridden in a derived class, handles incoming Intents
        /// </summary> 
        /// <param name="intent">The Intent sent by <see cref="RunIntentInService"/></param>
        protected override void OnHandleIntent(Intent intent)
        {
            try
            {
                // The application context is passed on because it outlives this short-lived
                // service instance.
                Context context = ApplicationContext;

                // A null action throws on Equals, but the catch below absorbs it and the wake lock
                // is still released.
                string action = intent.Action;

                // These action strings are the fixed Google Cloud Messaging broadcast actions and
                // must match the manifest filters exactly.
                if (action.Equals("com.google.android.c2dm.intent.REGISTRATION"))
                {
                    HandleRegistration(context, intent);
                }
                else if (action.Equals("com.google.android.c2dm.intent.RECEIVE"))
                {
                    HandleMessage(context, intent);
                }
                else if (action.Equals("com.google.android.c2dm.intent.UNREGISTER"))
                {
                    // Any other action is ignored, but it still releases the wake lock in the
                    // finally block.
                    HandleUnregistration(context, intent);
                }
            }
            catch
            {
            }
            finally
            {
                // Instead of the original request performed in Google examples, simply check for locker readiness and work without
                // needing to filter against major OS version.
                lock (locker)
                {
                    // Each call to RunIntentInService acquires once, and each handled intent
                    // releases once here, so acquires and releases must stay paired.
                    if (wakeLock != null)
                    {
                        try
                        {
                            // A release with no matching hold throws at runtime, so failures are
                            // swallowed to keep the service from crashing.
                            wakeLock.Release();
                        }
                        catch
                        {
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Executes some work in a service context.
        /// 
        /// This in turn does the actual work of this class, takes an intent that your
        /// IntentService subclass will receive in its HandleIntent() method.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="intent">Intent.</param>
        public static void RunIntentInService(Context context, Intent intent)
        {
            lock (locker)
            {
                // The lock is created lazily and only once, and the same instance is reused for
                // every later call.
                if (wakeLock == null)
                {
                    PowerManager power = PowerManager.FromContext(context);

                    wakeLock = power.NewWakeLock(WakeLockFlags.Partial, "Crosslight WakeLock Tag");
                }
            }
            
            // Acquired before the service starts so the device cannot sleep between the broadcast
            // returning and OnHandleIntent running.
            wakeLock.Acquire();

            // Instead of the original request performed in Google examples, simply check for locker readiness and work without
            // needing to filter against major OS version and launch only from the service context (instead of from
            // the class-provided context.
            intent.SetClass(context, typeof(GoogleCloudMessagingIntentService));

            // The intent is redirected to this service class, so the original broadcast action is
            // kept for dispatch in OnHandleIntent.
            context.StartService(intent);
        }
	}
}
