using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight.RestClient;

namespace Intersoft.Crosslight.Services.Auth
{
    /// <summary>
    /// Signs in through the OAuth 2.0 implicit flow in a web view: the login URL asks for a token, which comes back in the
    /// fragment of the redirect URL; requests are then sent with that access token.
    /// </summary>
    public abstract class OAuth2WebAuthenticator : WebNavigationAuthenticatorBase, IAuthenticatorInitializer
    {
        /// <summary>Gets or sets the id of the client (the app) at the service.</summary>
        public string ClientId { get; set; }

        /// <summary>Gets or sets the permissions asked for.</summary>
        public string Scope { get; set; }

        /// <summary>
        /// Takes the client id, scope and URLs of an <see cref="OAuth2RequestData"/>; the login URL asks for a token for them.
        /// </summary>
        public virtual void InitializeAuthenticator(object authData)
        {
            OAuth2RequestData data = authData as OAuth2RequestData;
            if (data == null)
                return;

            this.ClientId = data.ClientId;
            this.Scope = data.Scope;
            this.RedirectUrl = data.RedirectUrl;

            if (data.AuthorizeUrl != null)
            {
                string query = "client_id=" + Uri.EscapeDataString(data.ClientId ?? string.Empty) +
                               "&redirect_uri=" + Uri.EscapeDataString(data.RedirectUrl != null ? data.RedirectUrl.AbsoluteUri : string.Empty) +
                               "&response_type=token" +
                               (string.IsNullOrEmpty(data.Scope) ? string.Empty : "&scope=" + Uri.EscapeDataString(data.Scope));
                this.LoginUrl = new Uri(data.AuthorizeUrl.AbsoluteUri + (data.AuthorizeUrl.Query.Length > 0 ? "&" : "?") + query);
            }
        }

        /// <summary>
        /// Makes a request that carries the access token of the account (or of the given parameters).
        /// </summary>
        public override IWebRequest CreateRequest(Uri uri, IAccount account, HttpMethod method = HttpMethod.Get, IDictionary<string, string> parameters = null)
        {
            ExtendedRestRequest request = new ExtendedRestRequest(uri, method, account, parameters);
            if (!request.Parameters.Any(o => o.Name == "access_token") && account != null)
            {
                string token = account.GetProperty("access_token");
                if (!string.IsNullOrEmpty(token))
                    request.AddParameter("access_token", token);
            }

            return request;
        }

        /// <summary>
        /// Makes the account of a finished sign-in, asking the service for the user name first when none is given.
        /// </summary>
        protected override async void OnAuthenticatedFromWeb(string username, IDictionary<string, string> accountProperties)
        {
            if (string.IsNullOrEmpty(username))
                username = await this.GetUsernameAsync(accountProperties);

            base.OnAuthenticatedFromWeb(username, accountProperties);
        }
    }
}
