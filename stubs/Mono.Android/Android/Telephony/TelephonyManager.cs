// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Telephony
{
    public partial class TelephonyManager : global::Java.Lang.Object
    {
    }
}
