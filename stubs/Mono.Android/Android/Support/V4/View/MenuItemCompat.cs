// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.View
{
    public partial class MenuItemCompat : global::Java.Lang.Object
    {
        public static global::Android.Views.View GetActionView(global::Android.Views.IMenuItem item)
        {
            return item.ActionView;
        }
    }
}
