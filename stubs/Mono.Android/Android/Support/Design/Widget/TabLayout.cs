// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.Design.Widget
{
    public partial class TabLayout : global::Android.Widget.HorizontalScrollView
    {
        public partial interface IOnTabSelectedListener : Android.Runtime.IJavaObject, System.IDisposable
        {
        }
        public partial class Tab : global::Java.Lang.Object
        {
        }
        public partial class TabReselectedEventArgs : global::Java.Lang.Object
        {
        }
        public partial class TabSelectedEventArgs : global::Java.Lang.Object
        {
        }
    }
}
