// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Locations
{
    public enum Availability
    {
        OutOfService = 0,
        TemporarilyUnavailable = 1,
        Available = 2
    }
}
