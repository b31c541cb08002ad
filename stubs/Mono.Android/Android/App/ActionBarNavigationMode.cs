// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.App
{
    public enum ActionBarNavigationMode
    {
        Standard = 0,
        List = 1,
        Tabs = 2
    }
}
