// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The stand-in has no web engine: loading a URL lets the client see the page start (and override it), then
// reports it as failed to load, as a device without a network path to the site would.
using System;

namespace Android.Webkit
{
    public partial class WebView : global::Android.Widget.AbsoluteLayout
    {
        WebViewClient client;

        public WebView(global::Android.Content.Context context) : base(context) { }
        public WebView(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base(context, attrs) { }
        protected WebView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual WebSettings Settings { get; } = new WebSettings();
        /// <summary>The last URL asked for.</summary>
        public virtual string Url { get; private set; }

        public virtual void SetWebViewClient(WebViewClient client) => this.client = client;

        public virtual void LoadUrl(string url)
        {
            var c = client;
            if (c != null && c.ShouldOverrideUrlLoading(this, url)) return;
            Url = url;
            if (c == null) return;
            global::Android.App.ActivityThread.Post(() =>
            {
                c.OnPageStarted(this, url, null);
                c.OnReceivedError(this, ClientError.HostLookup, "net::ERR_NAME_NOT_RESOLVED", url);
                c.OnPageFinished(this, url);
            });
        }
    }
}
