using System.Collections.Generic;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Represents a repository that supports editing capabilities.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    public interface IEditableDataRepository<TEntity> : IDataRepository<TEntity>
        where TEntity : class
    {
        /// <summary>
        /// Creates an instance of <see cref="TEntity"/>.
        /// </summary>
        TEntity Create();

        /// <summary>
        /// Deletes the entity from the data repository.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void Delete(TEntity entity);

        /// <summary>
        /// Deletes several entities from the data repository.
        /// </summary>
        /// <param name="entities">An array of entities.</param>
        void Delete(IEnumerable<TEntity> entities);

        /// <summary>
        /// Inserts the entity to the data repository.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void Insert(TEntity entity);

        /// <summary>
        /// Updated the entity in the data repository.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void Update(TEntity entity);

        /// <summary>
        /// Revert the unsaved changes.
        /// </summary>
        void RejectChanges();

        /// <summary>
        /// Revert the unsaved changes of the entities.
        /// </summary>
        /// <param name="entities">An array of entities.</param>
        void RejectChanges(IEnumerable<TEntity> entities);
    }
}
