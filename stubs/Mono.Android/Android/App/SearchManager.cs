// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.App
{
    public partial class SearchManager : global::Java.Lang.Object
    {
        public const string Query = "query";

        public virtual SearchableInfo GetSearchableInfo(global::Android.Content.ComponentName componentName) => componentName == null ? null : new SearchableInfo(componentName);
    }
}
