using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Represents a data repository.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    public interface IDataRepository<TEntity> where TEntity : class
    {
        /// <summary>
        /// Returns all entities.
        /// </summary>
        ICollection<TEntity> GetAll();

        /// <summary>
        /// Returns all entities.
        /// </summary>
        /// <param name="selectParameter">The select parameter.</param>
        ICollection<TEntity> GetAll(ISelectParameter selectParameter);

        /// <summary>
        /// Returns the entity based on the given key.
        /// </summary>
        /// <param name="key">The key.</param>
        TEntity GetSingle(object key);

        /// <summary>
        /// Returns the entity based on the given key.
        /// </summary>
        /// <param name="keys">The keys.</param>
        TEntity GetSingle(Dictionary<string, object> keys);
    }

    /// <summary>
    /// Represents a data repository.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    /// <typeparam name="TKey">The type of the key.</typeparam>
    public interface IDataRepository<TEntity, in TKey> : IDataRepository<TEntity>
        where TEntity : class
    {
        /// <summary>
        /// Returns the entity based on the given key.
        /// </summary>
        /// <param name="key">The key.</param>
        TEntity GetSingle(TKey key);
    }
}
