// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.Design.Widget
{
    public partial class FloatingActionButton : global::Android.Widget.ImageButton
    {
        public partial class Behavior : global::Java.Lang.Object
        {
        }
    }
}
