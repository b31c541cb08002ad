using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.Crosslight.RestClient;
using Intersoft.AppFramework.ModelServices;

namespace Intersoft.AppFramework.Identity
{
    /// <summary>
    /// Defines a context for providing access and managing the user, during and after authentication.
    /// </summary>
    public interface IUserRepository : IRestRepository, ISupportCancellation
    {
        /// <summary>
        /// Gets all the roles asynchronously.
        /// </summary>
        /// <returns>The asynchronous task result for getting all users.</returns>
        Task<List<Role>> GetRolesAsync();

        /// <summary>
        /// Resolves to false when the change is refused; the user name selects whose password
        /// changes.
        /// </summary>
        Task<bool> ChangePasswordAsync(string userName, string currentPassword, string newPassword);

        /// <summary>
        /// Logs in the user into the application.
        /// </summary>
        /// <param name="account">The user logon credential.</param>
        Task<bool> LoginAsync(IAccount account);

        /// <summary>
        /// Resolves to true when the server accepted the logout for the given account.
        /// </summary>
        Task<bool> LogoutAsync(IAccount account);

        /// <summary>
        /// Resolves to true when the server accepted the registration data.
        /// </summary>
        Task<bool> RegisterAsync(IRegistrationData registrationData);

        /// <summary>
        /// Looks up a user by an external login identity rather than by user name.
        /// </summary>
        Task<IUser> GetUserAsync(UserLogin identity);
        Task<IUser> GetUserAsync(string userName);
        Task<IUser> UpdateUserAsync(IUser user);
        /// <summary>
        /// Logs in with an external login identity instead of username and password credentials.
        /// </summary>
        Task<bool> LoginAsync(UserLogin identity);
    }
}
