/*
 * Declares the app-level user service. It logs users in and out, registers and updates them,
 * changes passwords and lists roles. Users can be looked up by user name, by login provider and
 * key, by account or by UserLogin. It also holds a current user, which can be set asynchronously,
 * read at once either untyped or cast through GetCurrentUser<T>, and fetched asynchronously
 * through GetCachedUserAsync.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;

namespace Intersoft.AppFramework.Identity
{
    public interface IUserService : IService
    {
        Task<IUser> GetCachedUserAsync();

        IUser GetCurrentUser();

        T GetCurrentUser<T>() where T : class, IUser;

        Task<List<Role>> GetRolesAsync();

        Task<IUser> GetUserAsync(string userName);

        Task<IUser> GetUserAsync(string loginProvider, string key);

        Task<IUser> GetUserAsync(IAccount account);

        Task<bool> LoginAsync(IAccount account);

        Task<bool> LogoutAsync(IAccount account);

        Task<bool> RegisterAsync(IRegistrationData registrationData);

        Task SetCurrentUser(IUser user);

        Task<IUser> UpdateUserAsync(IUser user);

        Task<IUser> GetUserAsync(UserLogin identity);

        Task<bool> ChangePasswordAsync(string userName, string currentPassword, string newPassword);
    }
}
