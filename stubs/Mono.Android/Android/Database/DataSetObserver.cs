// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Database
{
    public partial class DataSetObserver : global::Java.Lang.Object
    {
    }
}
