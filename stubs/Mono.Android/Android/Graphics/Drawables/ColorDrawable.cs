// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Graphics.Drawables
{
    public partial class ColorDrawable : global::Android.Graphics.Drawables.Drawable
    {
    }
}
