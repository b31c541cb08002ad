// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Org.Json
{
    public partial class JSONArray : global::Java.Lang.Object
    {
    }
}
