namespace Intersoft.Crosslight.Services.PushNotification.Android
{
    using global::Android.Content;
    using global::Android.OS;

    using Intersoft.Crosslight.Android;

    /// <summary>
    /// Provides the Android logic for the push notification component.
    /// </summary>
	public class PushNotificationDelegate : IPushNotificationDelegate
	{
        /// <summary>
        /// When implemented by plaftform-specific application developers will typically subscribe
        /// the <see cref="Intersoft.Crosslight.ApplicationBase"/> <see cref="Intersoft.Crosslight.IApplicationService"/> 
        /// to the <see cref="T:Intersoft.Crosslight.ApplicationBase.NotificationReceived"/>
        /// event with the <see cref="T:Intersoft.Crosslight.ApplicationBase.OnNotificationReceived(Intersoft.Crosslight.Notification)"/> method
        /// and perform subsequent message handling on platform-specific messages. (e.g. on iOS via
        /// <see cref="T:MonoTouch.Foundation.RegisterForRemoteNotifications(MonoTouch.UIKit.UIRemoteNotificationType)" /> or
        /// on Windows Phone 7 via <see cref="T:Microsoft.Phone.Notification.HttpNotificationChannel.NotificationArrived" />;
        /// or via the <see cref="T:Google.CloudMessaging.CloudMessageReceivedEventHandler(object, WP7.CloudMessageEventArgs)" />
        /// delegate for Google Cloud Messaging services)
        /// </summary>
        public void OnNotificationReceived(Intent intent)
        {
            // Intents with no extras are ignored, so a launch that did not come from a tapped
            // notification raises nothing.
            if (intent.Extras != null)
            {
                // The flag is set only on the launch intent built by PushMessageHandlerService,
                // which separates a tapped push from an ordinary app start.
                var isNotification = intent.Extras.GetBoolean(GoogleCloudMessagingIntentService.IsNotification, false);

                if (isNotification)
                {
                    // Missing keys fall back to empty strings, so RemoteNotification never gets a
                    // null title or message from this path.
                    var title = intent.Extras.GetString(
                        GoogleCloudMessagingIntentService.Title, string.Empty);

                    var message = intent.Extras.GetString(
                        GoogleCloudMessagingIntentService.Message, string.Empty);

                    var json = intent.Extras.GetString(
                        GoogleCloudMessagingIntentService.Info, string.Empty);

                    // Starts empty so that a notification with no info payload still hands the
                    // application a non-null dictionary.
                    var info = new System.Collections.Generic.Dictionary<string, object>();

                    // The info extra is the JSON that PushMessageHandlerService serialized from
                    // the leftover extras, so this rebuilds the same key and value pairs.
                    if (!string.IsNullOrEmpty(json))
                        info = SimpleJson.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(json);

                    // Without a registered application service the notification is dropped without
                    // any error.
                    var service = ServiceProvider.GetService<IApplicationService>();

                    if (service != null)
                    {
                        service.OnNotificationReceived(new RemoteNotification(title, message, info));
                    }
                }
            }
        }
	}
}
