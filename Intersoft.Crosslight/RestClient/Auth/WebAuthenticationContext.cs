namespace Intersoft.Crosslight.RestClient.Auth
{
    /// <summary>
    /// What a web authenticator authenticates: the account, the options and the request to sign.
    /// </summary>
    public class WebAuthenticationContext : IWebAuthenticationContext
    {
        public WebAuthenticationContext(IAccount account, IRestRequest request, AuthenticateOptions options)
        {
            this.Account = account;
            this.Request = request;
            this.Options = options;
        }

        public IAccount Account { get; private set; }

        public IRestRequest Request { get; private set; }

        public AuthenticateOptions Options { get; private set; }
    }
}
