/*
 * Reads entities of one type, answering from an entity container when it can and otherwise from a
 * local data repository. App settings are resolved on each access. When synchronization is on in
 * LoadAll mode, reads never leave the container. When LoadFromContainerWhenAvailable is set, a
 * LocalEntityContainer is used only for query keys it already loaded, while any other container is
 * used if it holds matching items. Otherwise the repository is queried and deleted items are
 * dropped. Collection results are then attached to the container, and in LoadPartial mode their
 * query key is recorded so the same query is later served locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

using System.Collections;


namespace Intersoft.AppFramework.ModelServices
{
    public class LocalEntityRepository<TEntity> : IEntityRepository<TEntity>, ILocalEntityRepository
        where TEntity : class, IEntity, new()
    {
        /// <summary>
        /// Chains to the container constructor with a new EntityContainer, then sets
        /// LoadFromContainerWhenAvailable to false whatever that constructor chose.
        /// </summary>
        public LocalEntityRepository() 
            : this(new EntityContainer()) 
        {
            LoadFromContainerWhenAvailable = false;
        }

        /// <summary>
        /// Container lookups start enabled only for a LocalEntityContainer, which tracks loaded
        /// query keys; for other containers the public setter can still turn them on later.
        /// </summary>
        public LocalEntityRepository(IEntityContainer entityContainer)
        {
            if (entityContainer is LocalEntityContainer)
            {
                LoadFromContainerWhenAvailable = true;
            }
            else
            {
                LoadFromContainerWhenAvailable = false;
            }

            Initialize(entityContainer);
        }

        /// <summary>
        /// Fallback repository, created lazily and only used while no ILocalDataRepository is
        /// registered.
        /// </summary>
        private ILocalDataRepository _localDataRepository;

        public virtual bool EnableIncrementalLoading { get; set; }

        /// <summary>
        /// Falls back to LoadAll when no AppSettings is registered.
        /// </summary>
        public virtual DataSynchronizationMode DataSynchronizationMode
        {
            get
            {
                if (Container.Current.CanResolve<AppSettings>())
                {
                    return Container.Current.Resolve<AppSettings>().DataSynchronizationMode;
                }
                
                return DataSynchronizationMode.LoadAll;
            }
        }

        /// <summary>
        /// False whenever no AppSettings is registered, so the LoadAll shortcut in the read methods
        /// is skipped.
        /// </summary>
        public virtual bool EnableDataSynchronization
        {
            get
            {                
                return Container.Current.CanResolve<AppSettings>() &&
                       Container.Current.Resolve<AppSettings>().EnableDataSynchronization;
            }
        }

        public IEntityContainer EntityContainer { get; private set; }

        protected LocalEntityServiceEventSource<TEntity> EventSource
        {
            // Resolved from the log service on each access; nothing is cached here.
            get { return ServiceProvider.GetService<ILogService>().GetEventSource<LocalEntityServiceEventSource<TEntity>>(this.GetType()); }
        }

        public bool LoadFromContainerWhenAvailable { get; set; }

        /// <summary>
        /// Null when the container is of any other type, which is why callers check it before use.
        /// </summary>
        private LocalEntityContainer LocalEntityContainer
        {
            get { return EntityContainer as LocalEntityContainer; }
        }

        public virtual ILocalDataRepository LocalDataRepository
        {
            get
            {
                // A registered repository takes precedence over the private instance on every
                // access, so registering one later switches repositories.
                if (Container.Current.CanResolve<ILocalDataRepository>())
                {
                    return Container.Current.Resolve<ILocalDataRepository>();
                }

                if (_localDataRepository == null)
                {
                    _localDataRepository = new LocalDataRepository();
                }

                return _localDataRepository;
            }
        }

        protected ILog Logger
        {
            get { return ServiceProvider.GetService<ILogService>().GetLogger(this.GetType()); }
        }

        protected virtual void Initialize(IEntityContainer entityContainer)
        {
            EntityContainer = entityContainer;
        }

        /// <summary>
        /// Default handler rethrows; subclasses override to handle the error differently.
        /// </summary>
        protected virtual void OnError(Exception exception)
        {
            throw exception;
        }

        protected virtual void OnError(Exception exception, DataAction action)
        {
            throw exception;
        }

        /// <summary>
        /// Attaching with Replace overwrites container copies with the fetched data, and the
        /// attached items replace the fetched ones in the result. The query key is recorded only in
        /// LoadPartial mode with lookups on and a LocalEntityContainer, so a later GetAllAsync with
        /// the same descriptor is answered from the container.
        /// </summary>
        protected virtual async Task<ISelectResult<TEntity>> OnGetAllAsyncCompleted(ISelectResult<TEntity> selectResult, ISelectParameter selectParameter)
        {
            selectResult.Items = await EntityContainer.AttachEntitiesAsync<TEntity>(selectResult.Items, EntityConflictResolution.Replace);

            if (DataSynchronizationMode == DataSynchronizationMode.LoadPartial &&
                LoadFromContainerWhenAvailable && LocalEntityContainer != null)
            {
                // A request without a descriptor is recorded under the same empty-string key
                // GetAllAsync looks up.
                string key = String.Empty;
                if (selectParameter.QueryDescriptor != null)
                {
                    key = selectParameter.QueryDescriptor.ToQueryString<TEntity>();
                }

                LocalEntityContainer.AddLoadedQuery(key);
            }

            return selectResult;
        }

        /// <summary>
        /// Completion hook for single reads; returns the entity unchanged and, unlike the
        /// collection path, attaches nothing to the container.
        /// </summary>
        public TEntity OnGetSingleAsyncCompleted(TEntity entity)
        {
            return entity;
        }

        /// <summary>
        /// Reads only from the container, asking for Unchanged entities and dropping any in the
        /// Deleted state; the local repository is never consulted.
        /// </summary>
        public virtual ICollection<TEntity> GetAll()
        {
            return EntityContainer.FindEntities<TEntity>(FindEntityState.Unchanged)
                .Where(o => o.EntityAspect.EntityState != EntityState.Deleted).ToList();
        }

        public virtual ICollection<TEntity> GetAll(ISelectParameter selectParameter)
        {
            // Applies the query descriptor to the container's entities; without one the unfiltered
            // overload is used.
            if (selectParameter.QueryDescriptor != null)
            {
                return EntityContainer.FindEntities<TEntity>(FindEntityState.Unchanged)
                    .Query(selectParameter.QueryDescriptor)
                    .Where(o => o.EntityAspect.EntityState != EntityState.Deleted)
                    .ToList();
            }

            return GetAll();
        }

        public virtual Task<ISelectResult<TEntity>> GetAllAsync()
        {
            return GetAllAsync(new SelectParameter());
        }

        /// <summary>
        /// Tries, in order, the synchronized LoadAll container read, a previously loaded query, a
        /// non-empty read from a non-local container, and finally the local repository.
        /// </summary>
        public virtual async Task<ISelectResult<TEntity>> GetAllAsync(ISelectParameter selectParameter)
        {
            if (EnableDataSynchronization && DataSynchronizationMode == DataSynchronizationMode.LoadAll)
            {
                var syncResult = new Models.SelectResult<TEntity>();
                syncResult.Items = GetAll(selectParameter);
                // ItemCount equals the container items found, so paging totals reflect only what
                // is held locally.
                syncResult.ItemCount = syncResult.Items.Count;
                return syncResult;
            }

            if (LoadFromContainerWhenAvailable)
            {
                if (LocalEntityContainer != null)
                {
                    string key = String.Empty;
                    if (selectParameter.QueryDescriptor != null)
                    {
                        key = selectParameter.QueryDescriptor.ToQueryString<TEntity>();
                    }

                    // The key must match exactly the string recorded by OnGetAllAsyncCompleted;
                    // otherwise the repository is queried.
                    if (LocalEntityContainer.LoadedQueries.Contains(key))
                    {
                        var loadedResult = new Models.SelectResult<TEntity>();
                        loadedResult.Items = GetAll(selectParameter);
                        loadedResult.ItemCount = loadedResult.Items.Count;
                        return loadedResult;
                    }
                }
                else
                {
                    // For a non-local container an empty result is not trusted: with zero items
                    // control falls through to the repository.
                    var selectResult = new Models.SelectResult<TEntity>();

                    // Filters IsDeleted on top of the state filter already applied by GetAll.
                    var list =
                        GetAll(selectParameter).Where(p => p.EntityAspect.IsDeleted == false).ToList();

                    selectResult.Items = list;
                    selectResult.ItemCount = list.Count;
                    if (selectResult.Items.Count > 0)
                    {
                        return selectResult;
                    }
                }
            }            
            
            // The trace may be null, so it is disposed in finally only when present.
            var trace = Logger.Trace("Get All Async.");
            ISelectResult<TEntity> result;
            try
            {
                result = await LocalDataRepository.GetAllAsync<TEntity>(selectParameter);
                result.Items = result.Items.Where(p => p.EntityAspect.IsDeleted == false).ToList();
                // With incremental loading the repository's ItemCount is kept; otherwise it
                // becomes the filtered count, e.g. 10 fetched with 2 deleted gives 8.
                if (!EnableIncrementalLoading)
                {
                    result.ItemCount = result.Items.Count;
                }
              
                EventSource.OnSuccess(selectParameter, result);
            }
            catch (Exception exception)
            {
                EventSource.OnError(selectParameter, exception);

                // Rethrowing skips OnGetAllAsyncCompleted, so nothing is attached or recorded as
                // loaded after a failure.
                throw;
            }
            finally
            {
                if (trace != null)
                {
                    trace.Dispose();
                }
            }

            // Attachment and query recording happen after the trace has been disposed.
            return await OnGetAllAsyncCompleted(result, selectParameter);            
        }

        /// <summary>
        /// Looks up the key in the container only.
        /// </summary>
        public virtual TEntity GetSingle(object key)
        {
            return EntityContainer.GetEntity<TEntity>(key);
        }

        /// <summary>
        /// GetSingleAsync with a dictionary calls this in LoadAll sync mode or when container
        /// lookups are on, so it throws there unless overridden.
        /// </summary>
        public virtual TEntity GetSingle(Dictionary<string, object> keys)
        {
            throw new NotSupportedException();
        }


        public virtual async Task<TEntity> GetSingleAsync(object key)
        {
            if (EnableDataSynchronization && DataSynchronizationMode == DataSynchronizationMode.LoadAll)
            {
                return GetSingle(key);
            }

            // A null from the container sends the call on to the repository; unlike GetAllAsync,
            // the container type makes no difference here.
            if (LoadFromContainerWhenAvailable)
            {
                var result = GetSingle(key);
                if (result != null)
                {
                    return result;
                }
            }

            var trace = Logger.Trace("Get Single Async.");
            TEntity entity;
            try
            {
                entity = await LocalDataRepository.GetSingleAsync<TEntity>(key);
                EventSource.OnSuccess(key, entity);
            }
            catch (Exception exception)
            {
                EventSource.OnError(key, exception);

                throw;
            }
            finally
            {
                if (trace != null)
                {
                    trace.Dispose();
                }
            }

            return OnGetSingleAsyncCompleted(entity);
        }

        /// <summary>
        /// Goes straight to the repository, skipping the synchronization check, container lookup,
        /// tracing and event logging.
        /// </summary>
        public virtual async Task<TEntity> GetSingleAsync(Dictionary<string, object> keys, string[] includes)
        {
            var entity = await LocalDataRepository.GetSingleAsync<TEntity>(keys, includes);
            return OnGetSingleAsyncCompleted(entity);
        }

        /// <summary>
        /// Same sequence as the single-key overload, but this method is not virtual.
        /// </summary>
        public async Task<TEntity> GetSingleAsync(Dictionary<string, object> keys)
        {
            if (EnableDataSynchronization && DataSynchronizationMode == DataSynchronizationMode.LoadAll)
            {
                return GetSingle(keys);
            }

            if (LoadFromContainerWhenAvailable)
            {
                var result = GetSingle(keys);
                if (result != null)
                {
                    return result;
                }
            }

            var trace = Logger.Trace("Get Single Async.");
            TEntity entity;
            try
            {
                entity = await LocalDataRepository.GetSingleAsync<TEntity>(keys);
                EventSource.OnSuccess(keys, entity);
            }
            catch (Exception exception)
            {
                EventSource.OnError(keys, exception);

                throw;
            }
            finally
            {
                if (trace != null)
                {
                    trace.Dispose();
                }
            }

            return OnGetSingleAsyncCompleted(entity);
        }

        /// <summary>
        /// Like the keyed overload with includes, it bypasses the container and logging entirely.
        /// </summary>
        public virtual async Task<TEntity> GetSingleAsync(object key, string[] includes)
        {
            var entity = await LocalDataRepository.GetSingleAsync<TEntity>(key, includes);
            return OnGetSingleAsyncCompleted(entity);
        }
    }    
}
