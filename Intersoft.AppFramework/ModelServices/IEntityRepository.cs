using Intersoft.AppFramework.Models;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Represents an entity repository.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    /// <typeparam name="TKey">The type of the key.</typeparam>
    public interface IEntityRepository<TEntity, in TKey> : IEntityRepository<TEntity>, 
        IDataRepository<TEntity, TKey>, IAsyncDataRepository<TEntity, TKey>
        where TEntity : class
    {
        /// <summary>
        /// Gets the entity container.
        /// </summary>
        /// <value>
        /// The entity container.
        /// </value>
        IEntityContainer EntityContainer { get; }
    }
}
