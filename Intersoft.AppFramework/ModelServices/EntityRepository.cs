using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.RestClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Provides the base implementation for a data repository that manages an entity collection through a REST service.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    public class EntityRepository<TEntity> : RestRepository<TEntity>, IEntityRepository<TEntity>
        where TEntity : class, IEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityRepository&lt;TEntity&gt;"/> class.
        /// </summary>
        /// <remarks>The repository is configured to use the default <see cref="EntityContainer"/>.</remarks>
        public EntityRepository()
            : this(new EntityContainer())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityRepository&lt;TEntity&gt;"/> class.
        /// </summary>
        /// <paramref name="baseUrl">The base URL of the resource provider.</paramref>
        /// <remarks>The repository is configured to use the default <see cref="EntityContainer"/>.</remarks>
        public EntityRepository(string baseUrl)
            : this(baseUrl, new EntityContainer())
        {            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityRepository&lt;TEntity&gt;"/> class.
        /// </summary>
        /// <param name="entityContainer">The <see cref="IEntityContainer"/> that this model container manages.</param>
        public EntityRepository(IEntityContainer entityContainer)
        {
            // This constructor does not pass a base URL, so the base class gets its default one.
            Initialize(entityContainer);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityRepository&lt;TEntity&gt;"/> class.
        /// </summary>
        /// <paramref name="baseUrl">The base URL of the resource provider.</paramref>
        /// <param name="entityContainer">The <see cref="IEntityContainer"/> that this model container manages.</param>
        public EntityRepository(string baseUrl, IEntityContainer entityContainer)
            : base (baseUrl)
        {
            Initialize(entityContainer);
        }

        /// <summary>
        /// Gets the entity container that this source container manages.
        /// </summary>
        public IEntityContainer EntityContainer { get; private set; }

        /// <summary>
        /// Gets a single entity based on the key provided.
        /// </summary>
        /// <param name="key">The expression that contain the key value.</param>
        /// <returns>The entity.</returns>
        public virtual TEntity GetSingle(object key)
        {
            return EntityContainer.GetEntity<TEntity>(key);
        }

        /// <summary>
        /// Initializes the instance state using a given <see cref="IEntityContainer"/>.
        /// </summary>
        /// <param name="entityContainer">The entity container that this repository uses.</param>
        protected virtual void Initialize(IEntityContainer entityContainer)
        {
            // Subclasses that override this method must still assign the container, since every
            // local read and the merge step depend on it.
            EntityContainer = entityContainer;
        }

        /// <summary>
        /// Handles the completion of an asynchronous operation to retrieve all entities.
        /// </summary>
        /// <param name="response">The <see cref="IRestResponse&lt;T&gt;"/> of the operation.</param>
        /// <returns>The <see cref="ISelectResult&lt;T&gt;"/> for the completed operation.</returns>
        /// <remarks>This method is called prior to dispatching the <see cref="IAsyncDataRepository&lt;T&gt;.GetAllAsyncCompleted"/> event.</remarks>
        protected override async Task<ISelectResult<TEntity>> OnGetAllAsyncCompleted(IRestResponse<Crosslight.Data.EntityModel.SelectResult<TEntity>> response)
        {
            // The result object is changed in place, so the base handler below sees the attached
            // entities through the same response.
            Crosslight.Data.EntityModel.SelectResult<TEntity> result = response.Data;

            // Fetched entities are merged into the container with server values winning conflicts,
            // and the instances held by the container replace the raw results.
            result.Results = await EntityContainer.AttachEntitiesAsync<TEntity>(
                response.Data.Results, EntityConflictResolution.Replace);

            // The base handler runs after attaching so that subscribers to the completed event
            // receive the container instances.
            return await base.OnGetAllAsyncCompleted(response);
        }

        /// <inheritdoc />
        public virtual ICollection<TEntity> GetAll()
        {
            // Returns only entities already in the local container; no service call is made.
            return EntityContainer.FindEntities<TEntity>(FindEntityState.All).ToList();
        }

        /// <inheritdoc />
        public virtual ICollection<TEntity> GetAll(ISelectParameter selectParameter)
        {
            // Filtering through a select parameter is not available for the synchronous local
            // read.
            throw new NotSupportedException();
        }

        /// <inheritdoc />
        public virtual TEntity GetSingle(Dictionary<string, object> keys)
        {
            // Lookup by a dictionary of named key values is not available on this repository.
            throw new NotSupportedException();
        }

        #region IDataRepository<TEntity> Members

        /// <summary>
        /// Explicit implementation so that callers holding the interface reach the overridable
        /// public GetSingle.
        /// </summary>
        TEntity IDataRepository<TEntity>.GetSingle(object key)
        {
            return GetSingle(key);
        }

        #endregion
    }

    /// <summary>
    /// Provides the base implementation for a data repository that manages an entity collection through a REST service.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    /// <typeparam name="TKey">The type of the entity key.</typeparam>
    public class EntityRepository<TEntity, TKey> : EntityRepository<TEntity>, IEntityRepository<TEntity, TKey>
        where TEntity : class, IEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityRepository&lt;TEntity, TKey&gt;"/> class.
        /// </summary>
        /// <remarks>The repository is configured to use the default <see cref="EntityContainer"/>.</remarks>
        public EntityRepository()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityRepository&lt;TEntity, TKey&gt;"/> class.
        /// </summary>
        /// <paramref name="baseUrl">The base URL of the resource provider.</paramref>
        /// <remarks>The repository is configured to use the default <see cref="EntityContainer"/>.</remarks>
        public EntityRepository(string baseUrl)
            : base (baseUrl)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityRepository&lt;TEntity, TKey&gt;"/> class.
        /// </summary>
        /// <param name="entityContainer">The <see cref="IEntityContainer"/> that this model container manages.</param>
        public EntityRepository(IEntityContainer entityContainer)
            : base (entityContainer)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityRepository&lt;TEntity, TKey&gt;"/> class.
        /// </summary>
        /// <paramref name="baseUrl">The base URL of the resource provider.</paramref>
        /// <param name="entityContainer">The <see cref="IEntityContainer"/> that this model container manages.</param>
        public EntityRepository(string baseUrl, IEntityContainer entityContainer)
            : base (baseUrl, entityContainer)
        {
        }

        /// <inheritdoc />
        public virtual TEntity GetSingle(TKey key)
        {
            // Reads from the local container only; a missing entity is not fetched from the
            // service here.
            return EntityContainer.GetEntity<TEntity>(key);
        }

        /// <inheritdoc />
        public virtual Task<TEntity> GetSingleAsync(TKey key)
        {
            // Passing null includes means no related entities are requested.
            return GetSingleAsync(key, null);
        }

        /// <inheritdoc />
        public virtual Task<TEntity> GetSingleAsync(TKey key, string[] includes)
        {
            // Boxing the key selects the object-key overload on the base class instead of calling
            // this method again.
            return GetSingleAsync((object)key, includes);
        }
    }
}
