using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Crosslight.Services.Auth;

namespace Intersoft.Crosslight.RestClient.Auth
{
    /// <summary>
    /// The part that web authenticators share: they authenticate an account for a request and make requests for it.
    /// </summary>
    public abstract class WebAuthenticatorBase : AuthenticatorBase<IWebAuthenticationContext>, IWebAuthenticator
    {
        /// <summary>Gets the type of the view model that asks the user to log in, or null.</summary>
        public virtual Type ViewModelType
        {
            get { return null; }
        }

        public override IWebAuthenticationContext CreateContext(IAuthenticationContext context)
        {
            return new WebAuthenticationContext(context.Account, null, context.Options);
        }

        /// <summary>
        /// Makes a request for a URL that is authenticated with the account when it is sent.
        /// </summary>
        public virtual IWebRequest CreateRequest(Uri uri, IAccount account, HttpMethod method = HttpMethod.Get, IDictionary<string, string> parameters = null)
        {
            return new ExtendedRestRequest(uri, method, account, parameters);
        }

        /// <summary>
        /// Marks the account authenticated (see OnAuthenticated) and returns the result as a finished task.
        /// </summary>
        protected virtual Task<IAuthenticationResult> OnAuthenticatedAsync(IAccount account)
        {
            return Task.FromResult(this.OnAuthenticated(account));
        }
    }
}
