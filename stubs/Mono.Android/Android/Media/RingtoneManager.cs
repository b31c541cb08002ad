// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Media
{
    public partial class RingtoneManager : global::Java.Lang.Object
    {
        public static global::Android.Net.Uri GetDefaultUri(RingtoneType type)
            => global::Android.Net.Uri.Parse(type == RingtoneType.Notification ? "content://settings/system/notification_sound" : type == RingtoneType.Alarm ? "content://settings/system/alarm_alert" : "content://settings/system/ringtone");
    }
}
