/*
 * Adds overloads typed to a specific user class T for setting the current user and for updating a
 * user.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.Identity
{
    public interface IUserService<T> : IUserService, IService where T : class, IUser
    {
        Task SetCurrentUser(T user);

        Task<T> UpdateUserAsync(T user);
    }
}
