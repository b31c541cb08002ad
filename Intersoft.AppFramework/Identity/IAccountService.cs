using System;
using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight.RestClient;
using Intersoft.AppFramework.Logging;

namespace Intersoft.AppFramework.Identity
{
    /// <summary>
    /// Represents a service, which provides the functionalities to perform account management
    /// task against an external service.
    /// </summary>
    public interface IAccountService : IService
    {
        /// <summary>
        /// The id of this service.
        /// </summary>
        string ServiceId { get; }

        /// <summary>
        /// The account service id, which supports account management against external services,
        /// such as Windows Azure ACS.
        /// </summary>
        string AccountServiceId { get; }

        /// <summary>
        /// The supported social services supported by Application Services
        /// </summary>
        string[] SupportedSocialServices { get; }

        /// <summary>
        /// Verify the account.
        /// </summary>
        Task VerifyAsync();

        /// <summary>
        /// Prepares the service with the view model type to use for sign-in; call it before the
        /// other members.
        /// </summary>
        void Initialize(System.Type loginViewModelType);

        /// <summary>
        /// Determine if the account has been marked as logged-in;
        /// </summary>
        bool IsLoggedIn();

        /// <summary>
        /// Gets the account.
        /// </summary>
        IAccount GetAccount();

        /// <summary>
        /// Use the account service to authenticate to an external service.
        /// </summary>
        Task<bool> SignInAsync(IAccount account, AuthenticateOptions options = null);

        /// <summary>
        /// Sign in using a social media service.
        /// </summary>
        /// <returns>The asynchronous task result for the social sign in operation.</returns>
        Task<bool> SignInSocialAsync(string serviceId, AuthenticateOptions options = null);

        /// <summary>
        /// Sign out the currently authenticated account.
        /// </summary>
        /// <returns>The asynchronous task result for the sign out task operation.</returns>
        Task SignOutAsync();

        /// <summary>
        /// Resolves to true when an account is signed in once this call completes, and false
        /// otherwise.
        /// </summary>
        Task<bool> EnsureSignedIn();

        /// <summary>
        /// Creates an encrypted account with username and password
        /// </summary>
        /// <returns>account</returns>
        IAccount CreateEncryptedAccount(string username, string password);
    }
}
