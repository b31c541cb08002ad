// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views
{
    public partial class Display : global::Java.Lang.Object
    {
    }
}
