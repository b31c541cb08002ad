using System.Threading.Tasks;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Defines members to support asynchronous batch update.
    /// </summary>
    public interface IAsyncBatchUpdate
    {
        /// <summary>
        /// Gets the entity container.
        /// </summary>
        /// <value>
        /// The entity container.
        /// </value>
        IEntityContainer EntityContainer { get; }

        /// <summary>
        /// Asynchronously saves all changes that were made in this entity container to the
        /// underlying database.
        /// </summary>
        /// <returns>The asynchronous task result that contains the save result.</returns>
        Task<ISaveResult> SaveChangesAsync();
    }
}
