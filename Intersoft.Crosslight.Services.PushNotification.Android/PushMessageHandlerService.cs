namespace Intersoft.Crosslight.Services.PushNotification.Android
{
    using global::Android.App;
    using global::Android.Content;
    using global::Android.Support.V4.App;

    using Intersoft.Crosslight.Android;

    using System.Collections.Generic;

    /// <summary>
    /// A <see cref="T:Intersoft.Crosslight.IService"/> implementation which handles push notification message handling.
    /// 
    /// If you introduce custom message pushing logic into your application, this service will likely have to be
    /// overriden to do custom intent handling with respect to your logic.
    /// </summary>
    public class PushMessageHandlerService : IPushMessageHandlerService
    {
        int NotificationCounter
        {
            get;
            set;
        }

        /// <summary>
        /// Handles a push notification message, introduce your custom logic here.
        /// </summary>
        /// <param name="intentService">Intent service.</param>
        /// <param name="context">Context.</param>
        /// <param name="intent">Intent.</param>
        public virtual void HandleMessage(IntentService intentService, Context context, Intent intent)
        {
            // Either value is null when the push omits that key, and the check further down
            // depends on that.
            string message = intent.GetStringExtra(GoogleCloudMessagingIntentService.Message);

            string title = intent.GetStringExtra(GoogleCloudMessagingIntentService.Title);

            string json = string.Empty;

            Dictionary<string, object> info = new Dictionary<string, object>();

            // Caution should be taken to not rely upon well-knownness of string message data name keys, and otherwise
            // to blindly access extras properties. Otherwise may see underlying Java-native runtime violations:
            // 'java.lang.NullPointerException'

            foreach (string key in intent.Extras.KeySet())
            {
                // Transport and display keys are skipped, so info holds only the custom payload.
                switch (key)
                {
                    case GoogleCloudMessagingIntentService.Message:
                    case GoogleCloudMessagingIntentService.Title:
                    case GoogleCloudMessagingIntentService.From:
                    case GoogleCloudMessagingIntentService.CollapseKey:
                    case GoogleCloudMessagingIntentService.GoogleSentTime:
                    case GoogleCloudMessagingIntentService.GoogleMessageId:
                        break;
                    default:
                        // Every custom extra is read as a string, and a duplicate key would throw
                        // from Add.
                        info.Add(key, intent.GetStringExtra(key));
                        break;
                }
            }

            bool isApplicationActive = false;

            IApplicationService service = ServiceProvider.GetService<IApplicationService>();
            
            if (service != null)
            {
                service.OnNotificationReceived(
                    new RemoteNotification(title, message, info)
                );

                // Only the Active state suppresses the system notification, because the running
                // app already got the message.
                if (service.State == ApplicationState.Active)
                    isApplicationActive = true;
            }

            // A push with neither title nor message is delivered to the app, but no notification
            // is shown for it.
            if ((string.IsNullOrEmpty(message) && string.IsNullOrEmpty(title)) || isApplicationActive)
                return;

            int icon = default(int);

            IPushNotificationService push = ServiceProvider.GetService<IPushNotificationService>();

            if (push != null)
            {
                icon = push.GetSettings().GoogleIconResourceId;
            }

            Intent intentStartAppOnNotificationClicked = AndroidUtility.GetLaunchIntent(context);

            var lastActivity = AndroidUtility.GetLastActivity();
            if (lastActivity != null)
            {
                // Tapping reopens the last activity only while the app is still alive; when it is
                // dormant or reactivating, the default launch intent restarts it.
                if(service != null)
                    if(service.State != ApplicationState.Dormant && service.State != ApplicationState.Reactivate)
            		    intentStartAppOnNotificationClicked = new Intent(context, lastActivity.GetType());
            }

            // With SingleTop, an activity already on top of the stack is reused rather than
            // stacked again.
            intentStartAppOnNotificationClicked.SetFlags(ActivityFlags.SingleTop);
            intentStartAppOnNotificationClicked.PutExtra(GoogleCloudMessagingIntentService.IsNotification, true);
            intentStartAppOnNotificationClicked.PutExtra(GoogleCloudMessagingIntentService.Message, message);
            intentStartAppOnNotificationClicked.PutExtra(GoogleCloudMessagingIntentService.Title, title);

            // The custom data travels as JSON, and PushNotificationDelegate parses it back into a
            // dictionary.
            json = SimpleJson.SerializeObject(info);

            intentStartAppOnNotificationClicked.PutExtra(GoogleCloudMessagingIntentService.Info, json);

            // The request code follows the notification id, so each notification keeps its own
            // extras.
            int notificationId = GenerateNotificationId();
            var notificationIntent = PendingIntent.GetActivity(context, notificationId, intentStartAppOnNotificationClicked, PendingIntentFlags.UpdateCurrent);

            NotificationCompat.Builder notification = 
                new NotificationCompat.Builder(intentService)
                    .SetAutoCancel(true)
                    .SetContentTitle(title)
                    .SetContentIntent(notificationIntent)
                    .SetSmallIcon(icon)
                    .SetContentText(message);

            var nm = (NotificationManager)intentService.GetSystemService(Context.NotificationService);

            // Each notification gets a fresh id, so new ones are added beside earlier ones instead
            // of replacing them.
            nm.Notify(notificationId, notification.Build());
        }

        int GenerateNotificationId()
        {
            // Wraps before the increment, so the ids run from 1 to int.MaxValue and the counter
            // never overflows into negative ids.
            if (NotificationCounter == int.MaxValue)
                NotificationCounter = 0;

            return ++this.NotificationCounter;
        }
    }
}
