using System.Threading.Tasks;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Defines a local repository for basic operations with specified entities on the device.
    /// 
    /// This is not a typical implemementation that can just be used to access the
    /// database because it does not have a valid Entity Container to work with the
    /// provided Entity. You need to call the SetEntityContainer to specify the
    /// container that will handle the entity. This allows for more dynamic access to
    /// database systems, in which the containers might be created on demand in a
    /// database-agnostic manner.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity that will be handled by this service.</typeparam>
    /// <typeparam name="TKey">The type of the entity keys.</typeparam>
    public class LocalEntityRepository<TEntity, TKey> : LocalEntityRepository<TEntity>
        where TEntity : class, IEntity, new()
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalEntityRepository&lt;TEntity,TKey&gt;"/> class.
        /// </summary>
        public LocalEntityRepository()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalEntityRepository&lt;TEntity,TKey&gt;"/> class.
        /// </summary>
        public LocalEntityRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        { }

        #endregion

        #region Public methods

        #region Utility methods

        /// <summary>
        /// Gets an entity with the specified key.
        /// </summary>
        /// <param name="key">The key of the entity to retrieve.</param>
        /// <returns>The entity with the specified key.</returns>
        public virtual TEntity GetSingle(TKey key)
        {
            // The base prefix matters here. Without it, overload resolution would pick this TKey
            // overload again and recurse without end. The call is also non-virtual, so it always
            // reaches the base class implementation even when a subclass overrides that member.
            return base.GetSingle(key);
        }

        /// <summary>
        /// Asynchronously gets an entity with the specified key.
        /// </summary>
        /// <param name="key">The key of the entity to retrieve.</param>
        /// <returns>A task that represents the asynchronous query operation.</returns>
        public virtual Task<TEntity> GetSingleAsync(TKey key)
        {
            // As in GetSingle, the base prefix stops this overload from calling itself. This
            // method only narrows the key to TKey.
            return base.GetSingleAsync(key);
        }

        /// <summary>
        /// Asynchronously gets an entity with the specified key.
        /// </summary>
        /// <param name="key">The key of the entity to retrieve.</param>
        /// <param name="includes">Any navigation properties path that needs to be included in the query results.</param>
        /// <returns>A task that represents the asynchronous query operation.</returns>
        public virtual Task<TEntity> GetSingleAsync(TKey key, string[] includes)
        {
            // The includes array is forwarded unchanged. Validation of null or empty paths is left
            // to the base class.
            return base.GetSingleAsync(key, includes);
        }

        #endregion

        #endregion
    }
}
