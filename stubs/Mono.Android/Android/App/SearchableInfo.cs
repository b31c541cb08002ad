// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.App
{
    public partial class SearchableInfo : global::Java.Lang.Object
    {
        internal SearchableInfo(global::Android.Content.ComponentName activity) { SearchActivity = activity; }
        public virtual global::Android.Content.ComponentName SearchActivity { get; }
    }
}
