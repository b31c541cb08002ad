// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.App
{
    /// <summary>Options of an activity start; scene transitions are not drawn here, so the options carry nothing.</summary>
    public partial class ActivityOptionsCompat : global::Java.Lang.Object
    {
        protected ActivityOptionsCompat()
        {
        }

        public static ActivityOptionsCompat MakeSceneTransitionAnimation(global::Android.App.Activity activity, params global::Android.Support.V4.Util.Pair[] sharedElements)
        {
            return new ActivityOptionsCompat();
        }

        public virtual global::Android.OS.Bundle ToBundle()
        {
            return new global::Android.OS.Bundle();
        }
    }
}
