// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.App
{
    public partial class ActionBar : global::Java.Lang.Object
    {
        public partial class Tab : global::Java.Lang.Object
        {
        }
        public partial class TabEventArgs : global::Java.Lang.Object
        {
        }
    }
}
