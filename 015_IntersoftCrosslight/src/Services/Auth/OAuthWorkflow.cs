using System;

namespace Intersoft.Crosslight.Services.Auth
{
    /// <summary>
    /// The settings of an OAuth 1.0a sign-in: the endpoints, the consumer key and secret, and the token once it is had.
    /// </summary>
    public class OAuthWorkflow
    {
        public Uri RequestTokenUrl { get; set; }

        public Uri AuthorizationUrl { get; set; }

        public Uri AccessTokenUrl { get; set; }

        public Uri CallbackUrl { get; set; }

        public string ConsumerKey { get; set; }

        public string ConsumerSecret { get; set; }

        public string Token { get; set; }

        public string TokenSecret { get; set; }
    }
}
