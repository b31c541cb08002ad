// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Webkit
{
    public partial class WebSettings : global::Java.Lang.Object
    {
        internal WebSettings() { }
        public virtual bool JavaScriptEnabled { get; set; }
        public virtual bool LoadWithOverviewMode { get; set; }
        public virtual bool UseWideViewPort { get; set; }
    }
}
