/*
 * Declares two broadcast receivers built on Crosslight's Google Cloud Messaging base classes. The
 * boot receiver listens for boot-completed and user-present intents. The other listens for GCM
 * receive, registration and retry intents in the app's package category, and only from senders
 * that hold the c2dm SEND permission. Each receiver overrides only the icon id used for
 * notifications.
 */
namespace cymeTia.Phone.Android.Infrastructure
{
    using global::Android.App;
    using global::Android.Content;

    using Intersoft.Crosslight.Services.PushNotification.Android;

    /// <summary>
    /// Monitors Android system boot completion and user present events.
    /// </summary>
    [BroadcastReceiver]
    [IntentFilter(new[] { Intent.ActionBootCompleted })]
    [IntentFilter(new[] { Intent.ActionUserPresent })]
    public class NotificationBootReceiver : GoogleCloudMessagingBootReceiver
    {
        public override int NotificationIconId
        {
            // Both receivers return this same fixed resource id, so changing the icon means
            // updating both.
            get { return 2130903040; }
        }
    }

    /// <summary>
    /// Provides a simple implementation of a GCM SDK message broadcast receiver.
    /// </summary>
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" },
        Categories = new[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.REGISTRATION" },
        Categories = new[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new[] { "com.google.android.gcm.intent.RETRY" },
        Categories = new[] { "@PACKAGE_NAME@" })]
    public class NotificationBroadcastReceiver: GoogleCloudMessagingBroadcastReceiver
    {
        public override int NotificationIconId
        {
            get { return 2130903040; }
        }
    }
}
