// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Telephony
{
    public enum PhoneType
    {
        None = 0,
        Gsm = 1,
        Cdma = 2,
        Sip = 3
    }
}
