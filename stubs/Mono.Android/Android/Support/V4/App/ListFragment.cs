// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.App
{
    public partial class ListFragment : global::Android.Support.V4.App.Fragment
    {
    }
}
