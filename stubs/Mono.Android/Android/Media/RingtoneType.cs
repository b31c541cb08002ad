// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Media
{
    [global::System.Flags]
    public enum RingtoneType
    {
        Ringtone = 1,
        Notification = 2,
        Alarm = 4
    }
}
