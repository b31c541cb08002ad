// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Locations
{
    public enum Accuracy
    {
        NoRequirement = 0,
        Fine = 1,
        Coarse = 2
    }
}
