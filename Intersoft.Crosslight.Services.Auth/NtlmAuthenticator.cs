using System;
using System.Net;
using System.Threading.Tasks;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.RestClient.Auth;

namespace Intersoft.Crosslight.Services.Auth
{
    /// <summary>
    /// Represents NTLM authenticator.
    /// </summary>
    public class NtlmAuthenticator : WebAuthenticatorBase
    {
        /// <summary>
        /// Gets the service identifier.
        /// </summary>
        public override string ServiceId
        {
            get { return "Ntlm"; }
        }

        /// <summary>
        /// Authenticates asynchronously based on the authentication specacific requirements.
        /// The authentication result provides whether the authentication succeeded or not, 
        /// if failed, the exception associated with the failure.
        /// </summary>
        /// <param name="authenticationContext">The authentication context.</param>
        public override Task<IAuthenticationResult> AuthenticateAsync(IWebAuthenticationContext authenticationContext)
        {
            // A context without a request is rejected by throwing, the same as
            // HttpBasicAuthenticator.
            if (authenticationContext.Request == null)
                throw new NotImplementedException();

            var username = authenticationContext.Account.Username;
            var password = authenticationContext.Account.GetProperty("password");
            // Domain comes from the optional "domain" property and may be absent.
            var domain = authenticationContext.Account.GetProperty("domain");

            var credentials = new NetworkCredential(username, password, domain);

            // Credentials replace any already set on the request, and every call is reported as
            // authenticated without checking the server's response.
            authenticationContext.Request.Credentials = credentials;

            return OnAuthenticatedAsync(authenticationContext.Account);
        }
    }
}
