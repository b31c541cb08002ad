/*
 * Exposes a user's photo as a settable raw byte array.
 */
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework
{
    public interface IUserPhoto
    {
        byte[] ImageData { get; set; }
    }
}
