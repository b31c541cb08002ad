// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Bluetooth
{
    public enum Bond
    {
        None = 10,
        Bonding = 11,
        Bonded = 12
    }
}
