// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.View
{
    public partial class ViewCompat : global::Java.Lang.Object
    {
        public const int ScrollAxisVertical = 2;

        public static int GetMinimumHeight(global::Android.Views.View view)
        {
            return view.MinimumHeight;
        }
    }
}
