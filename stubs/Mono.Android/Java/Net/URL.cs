// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register ("java/net/URL", DoNotGenerateAcw = true)]
    public sealed partial class URL : global::Java.Lang.Object
    {
        readonly Uri uri;

        public URL (string spec)
        {
            if (!Uri.TryCreate (spec, UriKind.Absolute, out uri))
                throw new Java.IO.IOException ("Malformed URL: " + spec);
        }

        // Only http and https are served here.
        public HttpURLConnection OpenConnection ()
        {
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                throw new Java.IO.IOException ("Unsupported protocol: " + uri.Scheme);
            return new HttpURLConnection (uri);
        }

        public override string ToString () => uri.OriginalString;
    }
}
