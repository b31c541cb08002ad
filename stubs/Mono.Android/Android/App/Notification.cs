// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A notification as built by a notification builder; the device keeps the posted ones (NotificationManager).
namespace Android.App
{
    public partial class Notification : global::Java.Lang.Object
    {
        public global::Android.OS.Bundle Extras { get; set; } = new global::Android.OS.Bundle();
        public PendingIntent ContentIntent { get; set; }
    }
}
