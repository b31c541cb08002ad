using System;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.RestClient.Auth;
using Intersoft.Crosslight.RestClient.Extensions;

namespace Intersoft.Crosslight.Services.Auth
{
    /// <summary>
    /// Represents HTTP Basic authenticator.
    /// </summary>
    public class HttpBasicAuthenticator : WebAuthenticatorBase
    {
        /// <summary>
        /// Gets the service identifier.
        /// </summary>
        public override string ServiceId
        {
            get { return "HttpBasic"; }
        }

        /// <summary>
        /// Authenticates asynchronously based on the authentication specacific requirements.
        /// The authentication result provides whether the authentication succeeded or not, 
        /// if failed, the exception associated with the failure.
        /// </summary>
        /// <param name="authenticationContext">The authentication context.</param>
        public override Task<IAuthenticationResult> AuthenticateAsync(IWebAuthenticationContext authenticationContext)
        {
            // A context without a request is rejected by throwing rather than by a failed result.
            if (authenticationContext.Request == null)
                throw new NotImplementedException();

            var header = authenticationContext.Request.GetParameter("Authorization");
            // A request that already has an Authorization parameter is left unchanged.
            if (header == null)
            {
                // For example, user "ann" with password "pw" gives the token "ann:pw", which is
                // UTF-8 encoded and then Base64 encoded before being sent in the header.
                var token = Convert.ToBase64String(Encoding.UTF8.GetBytes(GetAuthorizationToken(authenticationContext)));
                authenticationContext.Request.AddHeader("Authorization", String.Format("Basic {0}", token));
            }

            return OnAuthenticatedAsync(authenticationContext.Account);
        }

        /// <summary>
        /// Returns the authorization token (username:password) used in the HTTP Basic Authentication process.
        /// </summary>
        /// <param name="authenticationContext">The authentication data.</param>
        /// <returns></returns>
        public virtual string GetAuthorizationToken(IWebAuthenticationContext authenticationContext)
        {
            var username = authenticationContext.Account.Username;
            // A missing "password" property is formatted as empty, so "ann" with no password
            // yields "ann:".
            var password = authenticationContext.Account.GetProperty("password");

            return String.Format("{0}:{1}", username, password);
        }
    }
}
