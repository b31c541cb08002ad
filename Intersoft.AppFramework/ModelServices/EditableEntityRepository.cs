using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.SQLite;
using Intersoft.Crosslight.RestClient;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    ///     Provides the base class implementation for an editable entity repository.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity represented by the repository.</typeparam>
    public class EditableEntityRepository<TEntity> : EntityRepository<TEntity>, IEditableEntityRepository<TEntity>
        where TEntity : class, IEntity, new()
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableEntityRepository{TEntity}" /> class.
        /// </summary>
        public EditableEntityRepository()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableEntityRepository{TEntity}" /> class.
        /// </summary>
        /// <param name="baseUrl">The base URL for the REST service.</param>
        public EditableEntityRepository(string baseUrl) : base(baseUrl)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableEntityRepository{TEntity}" /> class.
        /// </summary>
        /// <param name="entityContainer">The entity container where entities of the repository are maintained.</param>
        public EditableEntityRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableEntityRepository{TEntity}" /> class.
        /// </summary>
        /// <param name="baseUrl">The base URL for the REST service.</param>
        /// <param name="entityContainer">The entity container where entities of the repository are maintained.</param>
        public EditableEntityRepository(string baseUrl, IEntityContainer entityContainer)
            : base(baseUrl, entityContainer)
        {
        }

        #endregion

        #region Members

        /// <summary>
        ///     Gets or sets a value that determines the optimistic concurrency conflict resolution strategy
        ///     of the repository if it is different than the default one.
        /// </summary>
        public OptimisticConcurrencyStrategy OptimisticConcurrencyStrategy { get; set; }

        /// <summary>
        ///     Gets or sets the service endpoint used for the method <see cref="SaveChangesAsync" />.
        /// </summary>
        /// <value>
        ///     The service endpoint/action name used to perform batch update service call.
        /// </value>
        public string SaveResource { get; set; }

        /// <summary>
        ///     Performs additional custom initialization of the repository.
        /// </summary>
        /// <param name="entityContainer">The entity container where entities of the repository are maintained.</param>
        protected override void Initialize(IEntityContainer entityContainer)
        {
            base.Initialize(entityContainer);

            // This replaces any strategy or SaveResource value that was assigned before Initialize
            // runs.
            OptimisticConcurrencyStrategy = default(OptimisticConcurrencyStrategy);
            SaveResource = "SaveChanges";
        }

        /// <summary>
        ///     Performs additional custom initialization of the options being provided to the <see cref="SaveOptions" />.
        /// </summary>
        /// <param name="saveOptions">The save options being provided to the service.</param>
        protected virtual void InitializeSaveOptions(SaveOptions saveOptions)
        {
        }

        /// <summary>
        ///     Performs additional custom initialization of the Request that will be sent to the service.
        /// </summary>
        /// <param name="request">The service request being created.</param>
        /// <param name="entities">The modified entities that are being sent to the server.</param>
        protected virtual void InitializeSaveRequest(RestRequest request, IEnumerable<IEntity> entities)
        {
        }

        /// <summary>
        ///     Creates a new entity.
        /// </summary>
        /// <returns>The new entity.</returns>
        public virtual TEntity Create()
        {
            // The new instance is not added to the container. Pass it to Insert to have it tracked
            // and included in SaveChangesAsync.
            return Activator.CreateInstance<TEntity>();
        }

        /// <summary>
        ///     Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity to delete.</param>
        public virtual void Delete(TEntity entity)
        {
            // Only the entity aspect is marked here. Nothing is sent to the service until
            // SaveChangesAsync.
            entity.EntityAspect.Delete();
        }

        /// <summary>
        ///     Deletes the specified entities.
        /// </summary>
        /// <param name="entities">The entities to delete.</param>
        public virtual void Delete(IEnumerable<TEntity> entities)
        {
            // Each item goes through the virtual single-entity Delete, so an override of that
            // method applies to every item. A null sequence throws.
            foreach (var entity in entities)
            {
                Delete(entity);
            }
        }

        /// <summary>
        ///     Inserts the specified entity.
        /// </summary>
        /// <param name="entity">The entity to insert.</param>
        public virtual void Insert(TEntity entity)
        {
            // This check gives a clear message where a null reference would otherwise occur.
            if (EntityContainer == null)
            {
                throw new Exception("Entity container is not specified.");
            }

            EntityContainer.AddEntity(entity);
        }

        /// <summary>
        ///     Rejects the changes of all entities.
        /// </summary>
        /// <remarks>
        ///     This method does the same that invoking <see cref="IEntityRepository{TEntity}.RejectChanges(IEnumerable{TEntity})" />
        ///     passing the same list returned by <see cref="IEntityRepository{TEntity}.GetLocalCache()" />.
        /// </remarks>
        public virtual void RejectChanges()
        {
            // EntityContainer must be set. Unlike Insert, there is no check here.
            EntityContainer.RejectChanges();
        }

        /// <summary>
        ///     Rejects the changes of the specified entities.
        /// </summary>
        /// <param name="entities">The entities to reject changes.</param>
        public virtual void RejectChanges(IEnumerable<TEntity> entities)
        {
            EntityContainer.RejectChanges(entities);
        }

        /// <summary>
        ///     Saves the changes applied locally to the backend REST service.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<ISaveResult> SaveChangesAsync()
        {
            // This set is reused below for InitializeSaveRequest and for client-side finalization.
            // That keeps the finalized entities the same as those prepared for sending.
            var modifiedEntities = EntityContainer.PrepareSavedEntities();

            // Prepares the save request
            var saveRequest = new SaveRequest();

            // The list is a snapshot for the request body, taken before any hook runs.
            saveRequest.Entities = modifiedEntities.ToList();
            saveRequest.SaveOptions = new SaveOptions
            {
                ConcurrencyStrategy = OptimisticConcurrencyStrategy,
            };

            // The hook runs after ConcurrencyStrategy is assigned, so an override can replace it.
            // It also runs before the body is added.
            InitializeSaveOptions(saveRequest.SaveOptions); // custom save options initialization

            var request = new RestRequest(SaveResource, HttpMethod.POST)
            {
                RequestFormat = RequestDataFormat.Json
            };

            request.AddBody(saveRequest);

            // This runs after AddBody, so overrides can add headers or parameters but see the body
            // already attached.
            InitializeSaveRequest(request, modifiedEntities); // additional request initialization

            try
            {
                // Request execution
                IRestResponse<Intersoft.Crosslight.Data.EntityModel.SaveResult> result;

                // The trace scope is disposed once ExecuteAsync completes, so the traced span
                // covers logging and execution only.
                using (var traceEvent = EventSource.TraceRequest(RestClient, request))
                {
                    // Logs the POST body
                    EventSource.LogRequestBody(RestClient, request);

                    // Executes the HTTP POST
                    result = await RestClient.ExecuteAsync<Intersoft.Crosslight.Data.EntityModel.SaveResult>(request);
                }

                // A transport error is reported both to the event source and to OnError.
                if (result.ErrorException != null)
                {
                    EventSource.OnError(RestClient, request, result, result.ErrorException);
                    OnError(result.ErrorException, DataAction.SaveChanges);
                    return null;
                }

                var savedata = result.Data;

                // When no SaveResult could be read, the raw response content becomes the exception
                // message, so any error text from the server reaches the handlers.
                if (savedata == null)
                {
                    var exception = new Exception(result.Content);

                    EventSource.OnError(RestClient, request, result, exception);
                    OnError(exception, DataAction.SaveChanges);
                    return null;
                }

                // Notifies the successful request
                EventSource.OnSuccess(RestClient, request, result);

                // Finalize client save changes
                IList<IEntity> resultEntities = null;

                // Retrieves the entities to finalize depending on the strategy used for the request
                if (saveRequest.SaveOptions.ReturnSavedEntities && savedata.Entities != null)
                {
                    // SaveChanges strategy sends back the saved entities, the entities that were used for the update...
                    resultEntities = EntityContainer.FinalizeServerSaveChanges(savedata.Entities.OfType<IEntity>()
                                                                                      .ToList(),
                                                                               savedata.KeyMappings);
                }
                else
                {
                    // ...otherwise it invokes the traditional way of finalizing transactions but using the client entities
                    resultEntities = EntityContainer.FinalizeClientSaveChanges(modifiedEntities.ToList(),
                                                                               savedata.KeyMappings);
                }

                // Final result
                return new Models.SaveResult
                {
                    Entities = resultEntities
                };
            }
            catch (Exception e)
            {
                // Any exception in the try is routed to OnError. The method then returns null, so
                // a null result means the save did not complete.
                OnError(e, DataAction.SaveChanges);
            }

            return null;
        }

        /// <summary>
        ///     Updates the specified entity.
        /// </summary>
        /// <param name="entity">The entity to update.</param>
        public virtual void Update(TEntity entity)
        {
        }

        #endregion
    }

    /// <summary>
    ///     Provides the base class implementation for an editable entity repository.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity represented by the repository.</typeparam>
    /// <typeparam name="TKey">The type of the primary key of the entity.</typeparam>
    public class EditableEntityRepository<TEntity, TKey> : EditableEntityRepository<TEntity>,
                                                           IEditableEntityRepository<TEntity, TKey>
        where TEntity : class, IEntity, new()
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableEntityRepository{TEntity, TKey}" /> class.
        /// </summary>
        public EditableEntityRepository()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableEntityRepository{TEntity, TKey}" /> class.
        /// </summary>
        /// <param name="baseUrl">The base URL for the REST service.</param>
        public EditableEntityRepository(string baseUrl) : base(baseUrl)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableEntityRepository{TEntity, TKey}" /> class.
        /// </summary>
        /// <param name="entityContainer">The entity container where entities of the repository are maintained.</param>
        public EditableEntityRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableEntityRepository{TEntity, TKey}" /> class.
        /// </summary>
        /// <param name="baseUrl">The base URL for the REST service.</param>
        /// <param name="entityContainer">The entity container where entities of the repository are maintained.</param>
        public EditableEntityRepository(string baseUrl, IEntityContainer entityContainer) : base(baseUrl, entityContainer)
        {
        }

        /// <summary>
        ///     Gets the entity by primary key from the local cache.
        /// </summary>
        /// <param name="key">The primary key of the entity.</param>
        /// <returns>The entity if available or <c>null</c>.</returns>
        public virtual TEntity GetSingle(TKey key)
        {
            // This reads from the local cache only and issues no request. It returns null when the
            // key is not cached.
            return EntityContainer.GetEntity<TEntity>(key);
        }

        /// <summary>
        ///     Retrieves the specified entity from the service.
        /// </summary>
        /// <param name="key">The primary key of the entity to retrieve.</param>
        public virtual System.Threading.Tasks.Task<TEntity> GetSingleAsync(TKey key)
        {
            return GetSingleAsync(key, null);
        }

        /// <summary>
        ///     Retrieves the specified entity from the service.
        /// </summary>
        /// <param name="key">The primary key of the entity to retrieve.</param>
        /// <param name="includes">One or more related entities to be retrieved as part of the query.</param>
        public virtual System.Threading.Tasks.Task<TEntity> GetSingleAsync(TKey key, string[] includes)
        {
            // The cast to object selects the base overload that takes an object key, instead of
            // calling this overload again.
            return GetSingleAsync((object)key, includes);
        }
    }
}
