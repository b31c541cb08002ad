namespace Intersoft.Crosslight.Services.PushNotification.Android
{
    using global::Android.Content;

	using Java.Net;

    /// <summary>
    /// A <see cref="T:BroadcastReceiver"/> intended to relay Google Cloud Messaging as push 
    /// notifications to your application that will be prompted AFTER your device has 
    /// booted.
    /// </summary>
	public class GoogleCloudMessagingBootReceiver : GoogleCloudMessagingBroadcastReceiver
	{
	}
}
