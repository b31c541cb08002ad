using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Represents an asynchronous data repository.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    public interface IAsyncDataRepository<TEntity> where TEntity : class
    {
        /// <summary>
        /// Asynchronously returns all entities.
        /// </summary>
        Task<ISelectResult<TEntity>> GetAllAsync();

        /// <summary>
        /// Asynchronously returns all entities.
        /// </summary>
        /// <param name="selectParameter">The select parameter.</param>
        Task<ISelectResult<TEntity>> GetAllAsync(ISelectParameter selectParameter);

        /// <summary>
        /// Asynchronously returns the entity based on the given keys.
        /// </summary>
        /// <param name="key">The key.</param>
        Task<TEntity> GetSingleAsync(object key);

        /// <summary>
        /// Asynchronously returns the entity based on the given keys.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="includes">An array of navigation paths representing the Include
        /// statement when retrieving the specified single entity.</param>
        Task<TEntity> GetSingleAsync(object key, string[] includes);

        /// <summary>
        /// Asynchronously returns the entity based on the given keys.
        /// </summary>
        /// <param name="keys">The keys.</param>
        Task<TEntity> GetSingleAsync(Dictionary<string, object> keys);

        /// <summary>
        /// Asynchronously returns the entity based on the given keys.
        /// </summary>
        /// <param name="keys">The keys.</param>
        /// <param name="includes">An array of navigation paths representing the Include
        /// statement when retrieving the specified single entity.</param>
        Task<TEntity> GetSingleAsync(Dictionary<string, object> keys, string[] includes);
    }

    /// <summary>
    /// Represents an asynchronous data repository.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    /// <typeparam name="TKey">The type of the key.</typeparam>
    public interface IAsyncDataRepository<TEntity, in TKey> : IAsyncDataRepository<TEntity>
        where TEntity : class
    {
        /// <summary>
        /// Asynchronously returns the entity based on the given key.
        /// </summary>
        /// <param name="key">The key.</param>
        Task<TEntity> GetSingleAsync(TKey key);

        /// <summary>
        /// Asynchronously returns the entity based on the given key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="includes">An array of navigation paths representing the Include
        /// statement when retrieving the specified single entity.</param>
        Task<TEntity> GetSingleAsync(TKey key, string[] includes);
    }
}
