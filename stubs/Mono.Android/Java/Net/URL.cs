// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Linq;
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

        // Only http and https are served here. The device's setting HOST_REDIRECTS ("HOST=ADDRESS;...", e.g.
        // "graph.facebook.com=http://127.0.0.1:5925/social/") sends a request for a host named there to that address,
        // with its own path and query after it; every other host is reached as it is.
        public HttpURLConnection OpenConnection ()
        {
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                throw new Java.IO.IOException ("Unsupported protocol: " + uri.Scheme);
            var redirect = (Environment.GetEnvironmentVariable ("HOST_REDIRECTS") ?? "").Split (';').Select (r => r.Split ('=', 2))
                .FirstOrDefault (r => r.Length == 2 && string.Equals (r [0].Trim (), uri.Host, StringComparison.OrdinalIgnoreCase));
            return new HttpURLConnection (redirect == null ? uri : new Uri (new Uri (redirect [1].Trim ()), uri.PathAndQuery.TrimStart ('/')));
        }

        public override string ToString () => uri.OriginalString;
    }
}
