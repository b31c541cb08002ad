// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device has no phone radio.
namespace Android.Telephony
{
    public partial class TelephonyManager : global::Java.Lang.Object
    {
        public virtual PhoneType PhoneType => PhoneType.None;
        public virtual string Line1Number => null;
    }
}
