// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial class SeekBar : global::Android.Widget.AbsSeekBar
    {
        public partial class ProgressChangedEventArgs : global::Java.Lang.Object
        {
        }
    }
}
