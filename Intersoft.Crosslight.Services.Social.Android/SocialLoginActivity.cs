/*
 * Activity that shows a social service's login page in a WebView bound to a SocialLoginViewModel.
 * On creation it clears cookies, enables JavaScript, installs an AuthorizationWebViewClient and
 * loads the URL the view model supplies. The client reports each page start, finish, failure and
 * link navigation back to the view model. A finished URL is flagged as repeated when it equals the
 * last one processed. URLs that begin with "fb" set the activity's result to Ok and are kept out
 * of failure reports.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net.Http;
using Android.OS;
using Android.Webkit;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Services.Social.Android
{
    [Activity(Label = "Social Login")]
    public class SocialLoginActivity : Activity<SocialLoginViewModel>
    {
        protected override int MenuLayoutId
        {
            get { return Resource.Layout.webviewactionbarlayout; }
        }

        public SocialLoginActivity() : base(Resource.Layout.webviewlayout) {}

        protected override void InitializeView()
        {
            base.InitializeView();

            RegisterViewIdentifier("CancelButton", Resource.Id.CancelButton);
        }

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            // Clearing cookies means each login begins without an earlier web session.
            CookieManager.Instance.RemoveAllCookie();

            var webView = FindViewById(Resource.Id.SocialWebView) as WebView;

            if (webView != null)
            {
                WebSettings settings = webView.Settings;

                if (settings != null)
                {
                    settings.JavaScriptEnabled = true;
                }

                webView.SetWebViewClient(new AuthorizationWebViewClient(this, ViewModel));

                // Loading waits for the view model; if the layout has no SocialWebView, nothing is
                // loaded.
                var url = await ViewModel.GetLoginUrlAsync();

                webView.LoadUrl(url.AbsoluteUri);
            }
        }

        private sealed class AuthorizationWebViewClient : WebViewClient
        {
            private Activity __activity;
            /// <summary>
            /// Last URL reported as finished, used to detect repeats.
            /// </summary>
            private string __lastProcessedUrl;
            private SocialLoginViewModel __viewModel;

            public AuthorizationWebViewClient(Activity activity, SocialLoginViewModel viewModel)
            {
                __activity = activity;
                __viewModel = viewModel;
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);

                // Example: finishing A, then A again, gives false then true; the sequence A, B, A
                // gives false every time.
                bool isRepeated = true;

                if (url != __lastProcessedUrl)
                {
                    __lastProcessedUrl = url;
                    isRepeated = false;
                }

                // new System.Uri throws UriFormatException for a URL it cannot parse.
                __viewModel.NavigationCompleted(new System.Uri(url), isRepeated);

                // Test facebook callback.
                if (url.StartsWith("fb"))
                {
                    Intent data = new Intent();

                    __activity.SetResult(Result.Ok);
                }
            }

            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);
                __viewModel.NavigationStarted();
            }

            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
            {
                base.OnReceivedError(view, errorCode, description, failingUrl);

                // Errors on URLs starting with "fb" are not passed to the view model.
                if (false == failingUrl.StartsWith("fb"))
                {
                    __viewModel.NavigationFailed(description);
                }
            }

            public override void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
            {
                base.OnReceivedSslError(view, handler, error);
            }

            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                __viewModel.ShouldNavigate(new System.Uri(url));
                // The view model is only notified; whether the WebView loads the URL is left to
                // the base class.
                return base.ShouldOverrideUrlLoading(view, url);
            }
        }
    }
}
