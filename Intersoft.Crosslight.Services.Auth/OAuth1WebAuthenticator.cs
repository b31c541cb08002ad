using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Intersoft.Crosslight.RestClient;

namespace Intersoft.Crosslight.Services.Auth
{
    /// <summary>
    /// Signs in through OAuth 1.0a in a web view, and signs requests with the consumer's and the account's keys (HMAC-SHA1).
    /// </summary>
    public abstract class OAuth1WebAuthenticator : WebNavigationAuthenticatorBase, IAuthenticatorInitializer
    {
        /// <summary>Gets the settings of the sign-in (endpoints, consumer key and secret).</summary>
        public OAuthWorkflow Workflow { get; private set; }

        /// <summary>
        /// Takes the settings of an <see cref="OAuthWorkflow"/>; the login URL is its authorization URL.
        /// </summary>
        public virtual void InitializeAuthenticator(object authData)
        {
            OAuthWorkflow workflow = authData as OAuthWorkflow;
            if (workflow == null)
                return;

            this.Workflow = workflow;
            this.LoginUrl = workflow.AuthorizationUrl;
            this.RedirectUrl = workflow.CallbackUrl;
        }

        /// <summary>
        /// Makes a request signed with the consumer's keys and the account's token ("oauth_token" and "oauth_token_secret").
        /// </summary>
        public override IWebRequest CreateRequest(Uri url, IAccount account, HttpMethod method = HttpMethod.GET, IDictionary<string, string> parameters = null)
        {
            ExtendedRestRequest request = new ExtendedRestRequest(url, method, account, parameters);
            OAuthWorkflow workflow = this.Workflow;
            if (workflow == null || string.IsNullOrEmpty(workflow.ConsumerKey))
                return request;

            string token = account != null ? account.GetProperty("oauth_token") : workflow.Token;
            string tokenSecret = account != null ? account.GetProperty("oauth_token_secret") : workflow.TokenSecret;

            SortedDictionary<string, string> oauth = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "oauth_consumer_key", workflow.ConsumerKey },
                { "oauth_nonce", Guid.NewGuid().ToString("N") },
                { "oauth_signature_method", "HMAC-SHA1" },
                { "oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString(CultureInfo.InvariantCulture) },
                { "oauth_version", "1.0" }
            };

            if (!string.IsNullOrEmpty(token))
                oauth.Add("oauth_token", token);

            IEnumerable<KeyValuePair<string, string>> all = oauth.Concat(parameters ?? new Dictionary<string, string>())
                .Select(o => new KeyValuePair<string, string>(Escape(o.Key), Escape(o.Value)))
                .OrderBy(o => o.Key, StringComparer.Ordinal).ThenBy(o => o.Value, StringComparer.Ordinal);

            string normalizedUrl = url.GetLeftPart(UriPartial.Path);
            string baseString = ToMethodName(method) + "&" + Escape(normalizedUrl) + "&" + Escape(string.Join("&", all.Select(o => o.Key + "=" + o.Value)));
            string key = Escape(workflow.ConsumerSecret) + "&" + Escape(tokenSecret);

            using (HMACSHA1 hmac = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
                oauth.Add("oauth_signature", Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString))));

            request.AddHeader("Authorization", "OAuth " + string.Join(", ", oauth.Select(o => Escape(o.Key) + "=\"" + Escape(o.Value) + "\"")));
            return request;
        }

        private static string ToMethodName(HttpMethod method)
        {
            switch (method)
            {
                case HttpMethod.Post: return "POST";
                case HttpMethod.Put: return "PUT";
                case HttpMethod.Delete: return "DELETE";
                default: return "GET";
            }
        }

        /// <summary>
        /// Percent-encodes a value as OAuth 1.0a says (unreserved characters stay).
        /// </summary>
        private static string Escape(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }
    }
}
