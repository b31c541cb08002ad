/*
 * A delegate event whose payload is an IUser.
 */
using Intersoft.Crosslight;

namespace Intersoft.AppFramework.Models
{
    public class UserChangedEvent : DelegateEvent<IUser>
    {
        public UserChangedEvent() { }
    }
}
