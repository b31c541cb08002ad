// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.PM
{
    public partial class ResolveInfo : global::Java.Lang.Object
    {
        internal string Label { get; set; }
        public ActivityInfo ActivityInfo { get; set; }
        public int IconResource { get; set; }
        public string ResolvePackageName { get; set; }
        public virtual string LoadLabel(PackageManager pm) => Label ?? ActivityInfo?.Name;
        public virtual global::Android.Graphics.Drawables.Drawable LoadIcon(PackageManager pm) => null;
    }
}
