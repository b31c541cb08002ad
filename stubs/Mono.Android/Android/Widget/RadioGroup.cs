// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial class RadioGroup : global::Android.Widget.LinearLayout
    {
        public partial class CheckedChangeEventArgs : global::Java.Lang.Object
        {
        }
        public partial class LayoutParams : global::Java.Lang.Object
        {
        }
    }
}
