// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The code names this type only in bound signatures; no member of it is used.
using Android.Runtime;

namespace Org.Json
{
    [Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
    public partial class JSONArray : global::Java.Lang.Object
    {
    }
}
