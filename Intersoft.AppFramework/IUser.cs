/*
 * Describes a change-tracked user entity with a read-only id and user name, and a settable
 * verification flag.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework
{
    public interface IUser : IEntity, ITrackChanges
    {
        string Id { get; }
        string UserName { get; }
        bool IsVerified { get; set; }
    }
}
