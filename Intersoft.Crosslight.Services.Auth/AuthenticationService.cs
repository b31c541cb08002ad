using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Crosslight.Containers;

namespace Intersoft.Crosslight.Services.Auth
{
    /// <summary>
    /// Defines an authentication service used to register authenticators and authenticate accounts.
    /// </summary>
    /// <remarks>
    /// This authentication service holds the registered authenticators and selects the appropriate
    /// authenticator for an account based on its service identifier and precedence.
    /// </remarks>
    public class AuthenticationService : IAuthenticationService
    {
        // Holds the registered authenticators.
        private static readonly List<IAuthenticator> _authenticators = new List<IAuthenticator>();

        /// <summary>
        /// Gets an authenticator using its service identifier and a flag indicating whether user interaction is supported.
        /// </summary>
        /// <param name="serviceId">The authenticator service identifier.</param>
        /// <param name="supportsUserInteraction">A flag indicating whether the authenticator supports user interaction.</param>
        public IAuthenticator GetAuthenticator(string serviceId, bool supportsUserInteraction)
        {
            // Only an exact match on SupportsUserInteraction counts, so asking for a
            // non-interactive authenticator skips interactive ones, and the reverse, for the same
            // service.
            return _authenticators.OrderBy(o => o.Precedence)
                .FirstOrDefault(o => o.ServiceId == serviceId && o.SupportsUserInteraction == supportsUserInteraction);
        }

        /// <summary>
        /// Explicitly registers the authenticator to the service.
        /// </summary>
        /// <typeparam name="TAuth">The type of authenticator to be registered.</typeparam>
        public void Register<TAuth>()
            where TAuth: class, IAuthenticator
        {
            // At most one instance per concrete type is kept: registering again replaces the
            // earlier instance rather than adding a duplicate.
            var authenticator = GetAuthenticator<TAuth>();

            if (authenticator != null)
                _authenticators.Remove(authenticator);

            // The list is static, so registrations are shared by every AuthenticationService
            // instance.
            _authenticators.Add(IocContainer.Current.Resolve<TAuth>());
        }

        /// <summary>
        /// Explicitly registers the authenticator to the service with the specified account store.
        /// </summary>
        /// <typeparam name="TAuth">The type of authenticator to be registered.</typeparam>
        /// <param name="accountServiceId">The authenticator's associated account store service identifier.</param>
        public void Register<TAuth>(string accountServiceId)
            where TAuth : class, IAuthenticator
        {
            var authenticator = GetAuthenticator<TAuth>();

            if (authenticator != null)
                _authenticators.Remove(authenticator);

            authenticator = IocContainer.Current.Resolve<TAuth>();

            // The store identifier is set before the instance is added, so lookups never see it
            // with the default identifier.
            authenticator.AccountServiceId = accountServiceId;

            _authenticators.Add(authenticator);
        }

        /// <summary>
        /// Gets an authenticator of the specified type.
        /// </summary>
        /// <typeparam name="TAuth">The specified authenticator type.</typeparam>
        /// <returns></returns>
        public TAuth GetAuthenticator<TAuth>()
            where TAuth : class, IAuthenticator
        {
            // Only the exact runtime type matches; a derived authenticator type is not returned
            // for its base type.
            return _authenticators.OrderBy(o => o.Precedence)
                .FirstOrDefault(o => o.GetType() == typeof(TAuth)) as TAuth;
        }

        /// <summary>
        /// Gets an authenticator based on the given service identifier.
        /// </summary>
        /// <param name="serviceId">The authenticator service identifier.</param>
        /// <returns></returns>
        public IAuthenticator GetAuthenticator(string serviceId)
        {
            // Ignores SupportsUserInteraction and returns the lowest-precedence match, which may
            // be an interactive authenticator.
            return _authenticators.OrderBy(o => o.Precedence).FirstOrDefault(o => o.ServiceId == serviceId);
        }

        /// <summary>
        /// Gets the authenticators based on the given service identifier.
        /// </summary>
        /// <param name="serviceId">The service identifier.</param>
        /// <returns></returns>
        public IEnumerable<IAuthenticator> GetAuthenticators(string serviceId)
        {
            return _authenticators.OrderBy(o => o.Precedence)
                .Where(o => o.ServiceId == serviceId)
                .AsEnumerable();
        }

        /// <summary>
        /// Authenticates the user based on the given account information.
        /// </summary>
        /// <param name="account">The account to be used in the authentication operation.</param>
        /// <param name="options">The authentication options.</param>
        /// <param name="cancellationToken">The token that could be used when the authentication operation should be cancelled.</param>
        public Task<IAuthenticationResult> AuthenticateAsync(IAccount account, AuthenticateOptions options = null, 
            CancellationToken cancellationToken = default(CancellationToken))
        {
            Guard.NotNull(account, "Account cannot be null");

            IAuthenticator authenticator = null;
            // Without options, or with AllowUserInteraction false, any authenticator for the
            // service may be chosen; interaction is required only when the option is set.
            if (options != null && options.AllowUserInteraction)
                authenticator = GetAuthenticator(account.AuthenticatorServiceId, true);
            else
                authenticator = GetAuthenticator(account.AuthenticatorServiceId);

            // An unknown service identifier, or no interactive authenticator when interaction is
            // required, is reported by throwing rather than by a failed result.
            if (authenticator == null)
                throw new InvalidOperationException(
                    "Unable to find the authenticator for service '" + account.AuthenticatorServiceId + "'");

            return authenticator.AuthenticateAsync(new AuthenticationContext(account, options, cancellationToken));
        }

        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Clearing the static list removes the registrations for every AuthenticationService
            // instance, not only this one.
            _authenticators.Clear();
        }

        #endregion
    }
}
