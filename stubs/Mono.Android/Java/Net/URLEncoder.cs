// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register ("java/net/URLEncoder", DoNotGenerateAcw = true)]
    public partial class URLEncoder : global::Java.Lang.Object
    {
        URLEncoder ()
        {
        }

        // application/x-www-form-urlencoded, UTF-8 only.
        public static string Encode (string s, string enc)
        {
            if (!string.Equals (enc, "UTF-8", StringComparison.OrdinalIgnoreCase))
                throw new Java.IO.IOException ("Unsupported encoding: " + enc);
            return System.Net.WebUtility.UrlEncode (s);
        }
    }
}
