/*
 * Binds the generic UserServiceBase to User and adds no behaviour of its own.
 */
using Intersoft.Crosslight.RestClient;

namespace Intersoft.AppFramework.Identity
{
    public class UserService : UserServiceBase<User>
    {
        public UserService()
        {

        }
    }
}
