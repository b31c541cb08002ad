// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.net.HttpURLConnection over the managed HTTP client.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.Net
{
    [Register ("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
    public partial class HttpURLConnection : global::Java.Lang.Object
    {
        static readonly HttpClient client = new HttpClient ();

        readonly Uri url;
        HttpResponseMessage response;

        internal HttpURLConnection (Uri url)
        {
            this.url = url;
        }

        public string RequestMethod { get; set; } = "GET";

        public bool DoInput { get; set; } = true;

        public bool DoOutput { get; set; }

        System.IO.MemoryStream body;

        // What is written here goes as the request's form body, sent when the answer is first read.
        public System.IO.Stream OutputStream => body ??= new System.IO.MemoryStream ();

        public void Connect ()
        {
            if (!DoOutput)
                Send ();
        }

        void Send ()
        {
            if (response != null)
                return;
            var message = new HttpRequestMessage (new HttpMethod (RequestMethod), url);
            if (body != null) {
                message.Content = new ByteArrayContent (body.ToArray ());
                message.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue ("application/x-www-form-urlencoded");
            }
            try {
                response = client.Send (message);
            } catch (HttpRequestException e) {
                throw new Java.IO.IOException (e.Message);
            } catch (TaskCanceledException e) {
                throw new Java.IO.IOException (e.Message);
            }
        }

        // The body of a successful response; a failed one (4xx/5xx) throws, its body is in ErrorStream.
        public System.IO.Stream InputStream {
            get {
                Send ();
                if ((int) response.StatusCode >= 400)
                    throw new Java.IO.IOException (url + ": " + (int) response.StatusCode);
                return response.Content.ReadAsStream ();
            }
        }

        public System.IO.Stream ErrorStream => response != null && (int) response.StatusCode >= 400 ? response.Content.ReadAsStream () : null;

        public void Disconnect ()
        {
            response?.Dispose ();
        }
    }
}
