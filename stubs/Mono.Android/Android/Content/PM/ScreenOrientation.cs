// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Landscape,
        SensorPortrait
    }
}
