using System;
using System.Linq;

namespace Intersoft.Crosslight.Services.Auth
{
    /// <summary>
    /// Provides basic functionality for user account authentication process.
    /// </summary>
    public abstract class AuthenticatorBase<TAuthContext> : IAuthenticator<TAuthContext>
        where TAuthContext : class, IAuthenticationContext
    {
        /// <summary>
        /// Holds an explicit account store identifier; when null or empty, AccountServiceId falls
        /// back to ServiceId.
        /// </summary>
        private string _serviceId;

        /// <summary>
        /// Gets the service identifier.
        /// </summary>
        public abstract string ServiceId { get; }

        /// <summary>
        /// Gets or sets the account service identifier.
        /// </summary>
        public virtual string AccountServiceId
        {
            // An empty string counts as unset, so assigning "" restores the ServiceId fallback
            // instead of storing under an empty identifier.
            get { return String.IsNullOrEmpty(_serviceId) ? ServiceId : _serviceId; }
            set { _serviceId = value; }
        }

        /// <summary>
        /// Gets the precedence order. 1 is the highest order.
        /// Default is 3.
        /// </summary>
        public virtual int Precedence
        {
            // Lower numbers win: the service sorts ascending by this value, so an authenticator
            // returning 1 is chosen before one returning the default 3.
            get { return 3; }
        }

        /// <summary>
        /// Indicates whether the account information should be stored in the account store.
        /// Default is true.
        /// </summary>
        public virtual bool SaveToAccountStore
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether this authenticator supports user interaction.
        /// </summary>
        public virtual bool SupportsUserInteraction
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the stored account.
        /// </summary>
        public virtual IAccount GetStoredAccount()
        {
            var service = ServiceProvider.GetService<IAccountStoreService>();

            // Accounts whose "deleted" property is null or empty count as live; the first such
            // account is returned, or null when none remains.
            return service.FindAccounts(AccountServiceId).FirstOrDefault(o => String.IsNullOrEmpty(o.GetProperty("deleted")));
        }

        /// <summary>
        /// Authenticates asynchronously based on the authentication specacific requirements.
        /// The authentication result provides whether the authentication succeeded or not, 
        /// if failed, the exception associated with the failure.
        /// </summary>
        /// <param name="authenticationContext">The authentication context.</param>
        public virtual System.Threading.Tasks.Task<IAuthenticationResult> AuthenticateAsync(TAuthContext authenticationContext)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creates the authenticator specific authentication context.
        /// </summary>
        /// <param name="context">The generic authentication context.</param>
        /// <returns></returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public virtual TAuthContext CreateContext(IAuthenticationContext context)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Called after the user is authenticated to perform predefined post-authentication activities.
        /// Default implementation sets the <c>IsValid</c> account property
        /// to <c>True</c> and saves the account information to the account store.
        /// </summary>
        /// <param name="account">The authenticated account.</param>
        /// <returns></returns>
        protected virtual IAuthenticationResult OnAuthenticated(IAccount account)
        {
            account.Properties["valid"] = true;

            // Only when the account store identifier differs from ServiceId does the account need
            // to record which authenticator signed it in.
            if (!String.IsNullOrEmpty(AccountServiceId) && AccountServiceId != ServiceId)
            {
                // An existing "authserviceid" is kept, so an account first signed in elsewhere
                // keeps its original authenticator.
                if (String.IsNullOrEmpty(account.GetProperty("authserviceid")))
                    account.Properties["authserviceid"] = ServiceId;
            }

            // Accounts flagged "isnativeaccount" are never saved here, even when
            // SaveToAccountStore is true.
            if (SaveToAccountStore && account.GetProperty("isnativeaccount") == null)
            {
                var service = ServiceProvider.GetService<IAccountStoreService>();
                service.Save(account);
            }

            return new AuthenticationResult(account);
        }

        System.Threading.Tasks.Task<IAuthenticationResult> IAuthenticator.AuthenticateAsync(IAuthenticationContext context)
        {
            // Contexts that are already the specific type pass through unchanged; any other
            // context is converted by CreateContext, which throws in this base class unless
            // overridden.
            var c = context is TAuthContext ? (TAuthContext)context : CreateContext(context);

            return AuthenticateAsync(c);
        }
    }
}
