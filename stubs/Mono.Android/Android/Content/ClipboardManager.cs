// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content
{
    public partial class ClipboardManager : global::Java.Lang.Object
    {
        static ClipData clip;
        public virtual ClipData PrimaryClip { get => clip; set => clip = value; }
        public virtual bool HasPrimaryClip => clip != null;
    }
}
