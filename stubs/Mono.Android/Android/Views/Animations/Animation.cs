// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Views.Animations
{
    public partial class Animation : global::Java.Lang.Object
    {
        public partial class AnimationEndEventArgs : global::Java.Lang.Object
        {
        }
        public partial class AnimationStartEventArgs : global::Java.Lang.Object
        {
        }
    }
}
