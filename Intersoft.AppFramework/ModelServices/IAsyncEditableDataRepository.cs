using System.Threading.Tasks;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Represents a repository that supports asynchronous editing capabilities.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    /// <typeparam name="TKey">The type of the key.</typeparam>
    public interface IAsyncEditableDataRepository<TEntity, in TKey> : IAsyncDataRepository<TEntity, TKey>
        where TEntity : class
    {
        /// <summary>
        /// Creates an instance of <see cref="TEntity"/>.
        /// </summary>
        TEntity Create();

        /// <summary>
        /// Asynchronously deletes the entity from the data repository.
        /// </summary>
        /// <param name="entity">The entity.</param>
        Task DeleteAsync(TEntity entity);

        /// <summary>
        /// Asynchronously inserts the entity to the data repository.
        /// </summary>
        /// <param name="entity">The entity.</param>
        Task InsertAsync(TEntity entity);

        /// <summary>
        /// Asynchronously updated the entity in the data repository.
        /// </summary>
        /// <param name="entity">The entity.</param>
        Task UpdateAsync(TEntity entity);
    }
}
