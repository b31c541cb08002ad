// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The callers import this namespace but use none of its members: the type is here so the namespace exists.
namespace Android.Support.V4.Graphics.Drawable
{
    public partial class DrawableCompat : global::Java.Lang.Object
    {
    }
}
