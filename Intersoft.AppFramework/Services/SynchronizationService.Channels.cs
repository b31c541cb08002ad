using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Services.Auth;

namespace Intersoft.AppFramework.Services
{
    /// <summary>
    /// A service component that implements the ISynchronizationService and handles one or more SynchronizationChannels.
    /// It uses the local data repository to manage the local storage and retrieval of entities, and the 
    /// synchronization repository to communicate with remote service repositories.
    /// </summary>
    public partial class SynchronizationService : ISynchronizationService, IService
    {
        #region SynchronizationInfo

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SyncInfoAndLocalData.cs
        /// <summary>
        /// Gets the asynchronous task that provides an instance of the SynchronizationInfo component.
        /// </summary>
        /// <returns>The asynchronous task with the SynchronizationInfo component.</returns>
        public virtual async Task<SynchronizationUserInfo> GetSynchronizationInfoAsync()
        {
            var repository = SynchronizationRepository;
            var userOperations = (IUserOperations)repository.EntityContainer;

            // The remote fetch runs only when the repository allows the operation for the current
            // user. Otherwise the SynchronizationInfo already held is used.
            if (repository.CanRunOperation(userOperations.GetCurrentUser.Name))
            {
                User user = await userOperations.GetCurrentUserAsync();
                await repository.FetchSynchronizationInfoAsync(user.AccessToken,
                    result =>
                    {
                        SynchronizationInfo = result.FetchedEntities.FirstOrDefault() as SynchronizationUserInfo;

                        if (SynchronizationInfo == null)
                            return;

                        // The channels returned by the server are stored ones, so IsNew is cleared
                        // on each of them.
                        foreach (var channelSyncInfo in SynchronizationInfo.Channels)
                            channelSyncInfo.IsNew = false;
                    },
                    error =>
                    {
                        // Rethrowing inside the error callback sends the fetch failure back to the
                        // caller through the awaited task.
                        throw error.Exception;
                    });
            }

            // When nothing could be fetched, an empty info for the current application user is
            // created. It is cached so later calls return the same instance.
            if (SynchronizationInfo == null)
            {
                SynchronizationInfo = new SynchronizationUserInfo
                {
                    UserId = Application.Current.User.Id,
                    Channels = new List<ChannelSyncInfo>()
                };
            }

            return SynchronizationInfo;
        }
#endif

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SyncInfoAndLocalData.cs
        /// <summary>
        /// Loads the data to the local repository.
        /// This will clear the local database before calling.
        /// </summary>
        /// <param name="queryDefinition">Query definition that will be executed to query specific data. If null then query all data.</param>
        /// <returns>Task that will provide the result when the data has been loaded.</returns>
        public async Task LoadLocalDataAsync(LocalTypeQueryDefinition queryDefinition = null)
        {
            var hasExceptionOccured = false;
            var exceptions = new List<AggregateException>();
            // This temporary channel only moves the local storage state between the cache and the
            // local database. It is started directly and is never registered.
            var localStorageStateChannel = new SynchronizationChannel(LocalDataRepository.Default.LocalStorageStateKey)
            {
                // get from local data database
                PendingChangesHandler = (token, localChanges, types, syncInfo) =>
                    LocalStorageState.LoadLocalStorageStateAsync(Container.Current.Resolve<IEntityCacheProvider>(), null),

                // only store to local data database
                LocalChangesHandler = async (token, _, __, ___) =>
                {
                    var synchronizationResult = new SynchronizationResult();

                    await LocalDataRepository.ApplyChangesAsync(LocalStorageState.Default,
                        successAction: result =>
                        {
                            synchronizationResult.LocalChanges = result;
                        },
                        errorAction: errorEventArgs =>
                        {
                            synchronizationResult.LocalError = errorEventArgs;
                        });
                },
                QueryDefinition = new LocalTypeQueryDefinition(typeof(LocalStorageState))
            };

            // get server timestamp
            var synchronizeDateTimeRestHandler = new SynchronizeDateTimeRestHandler(RestBaseUri);

            // runs the local storage state synchronization in a blocking fashion
            await Start(localStorageStateChannel);

            // get the persisted entities from local database
            var fetchResult = await GetPendingChangesAsync(token: null,
                mapResolver: entities =>
                            TypeResolver.GetToTypeMap(LocalDataRepository.LocalTypes, entities, deepResolve: true),
                queryDefinition: queryDefinition,
                localDataOnly: true);

            var fetchLocalChanges = fetchResult.Items;
            // The pending items are already held in memory in fetchLocalChanges, so clearing every
            // stored change here does not lose them. They are written back group by group further
            // down.
            var storeResult = await LocalDataRepository.ResetAllChangesAsync();

            var groupLocalChanges = fetchLocalChanges.GroupBy(i => i.GetType()).ToList();

            // Running channels are stopped before any reset, so no sync writes into the local
            // store while it is being rebuilt.
            foreach (var syncInfo in SynchronizationInfo.Channels)
            {
                if (syncInfo.State == SynchronizationState.Running)
                {
                    SynchronizationChannel synchronizationChannel;

                    if (SynchronizationChannels.TryGetValue(syncInfo.ChannelName, out synchronizationChannel))
                        synchronizationChannel.Stop();
                }
            }

            foreach (var entityTypeGroup in groupLocalChanges)
            {
                var entityGroupName = entityTypeGroup.Key.Name;

                // Types that appear in LocalStorageState are already tracked as stored locally, so
                // their channels are not reset.
                if ((from i in LocalStorageState.Items
                     where i.Name == entityGroupName
                     select i).Any())
                {
                    continue;
                }

                // The first registered channel whose IndividualSyncTypeTokens contain the type
                // name is reset. A type with no such channel yields the default pair and is
                // skipped by the check below.
                var channelToReset = SynchronizationChannels.FirstOrDefault(c => c.Value.IndividualSyncTypeTokens.Any(t => t.Equals(entityGroupName)));

                if (channelToReset.Equals(default(KeyValuePair<string, SynchronizationChannel>)))
                    continue;

                var syncInfo = SynchronizationInfo.Channels.FirstOrDefault(v => v.ChannelName.Equals(channelToReset.Key));

                // Channels that are still running are not reset, so their in-flight sync info is
                // left alone.
                if (syncInfo == null || syncInfo.State == SynchronizationState.Running)
                    continue;

                syncInfo.LastSynchronization = DateTime.MinValue;

                await LocalDataRepository.ResetSyncInfoAsync(syncInfo);

                // Each retry attempt swallows an AggregateException and still returns a value, so
                // a failed timestamp fetch reaches the caller as DateTime.MinValue with a default
                // result rather than as an exception.
                var fetchServerTimestampResult = await fetchLocalChanges.WithRetry<Tuple<IRepositoryOperationResult, DateTime>>(
                    retryOperation: async () =>
                    {
                        try
                        {
                            var result = await synchronizeDateTimeRestHandler.ExecuteAsync();

                            return Tuple.Create<IRepositoryOperationResult, DateTime>(result, result.ChangedItems.Cast<SynchronizeDateTime>().First().DateTime);
                        }
                        catch (AggregateException exception)
                        {
                            HttpRestException restException;

                            var flattenException = exception.Flatten();

                            // An Unauthorized status means the session is no longer accepted by
                            // the server, so the current user is logged out when an auth service
                            // factory can be resolved. The exception is still recorded after that.
                            if (flattenException.TryFindException<HttpRestException>(out restException) &&
                                restException.StatusCode == System.Net.HttpStatusCode.Unauthorized /* sync needs authentication */)
                            {
                                IAuthServiceFactory serviceFactory;

                                if (Container.Current.TryResolve(out serviceFactory))
                                {
                                    var authService = serviceFactory.CreateAuthService();

                                    if (authService != null)
                                    {
                                        await authService.LogoutAsync();
                                    }
                                }
                            }

                            // The error is flattened and collected instead of rethrown, so the
                            // remaining entity groups are still processed. Everything collected is
                            // thrown together as one AggregateException at the end of the method.
                            hasExceptionOccured = true;
                            exceptions.Add(flattenException);

                            return Tuple.Create<IRepositoryOperationResult, DateTime>(new RepositoryOperationResult(), DateTime.MinValue);
                        }
                    });

                var serverTimestamp = fetchServerTimestampResult.Item2;

                // An entity is left out when any collected exception has an inner exception whose
                // Data["Entity"] refers to that same instance. The check is by reference, so an
                // equal but separate object is still saved.
                var entitiesToSave = (from t in entityTypeGroup
                                      where !(from ex in exceptions
                                              where (from exd in ex.InnerExceptions
                                                     where exd.Data.Contains("Entity") &&
                                                           ReferenceEquals(exd.Data["Entity"], t)
                                                     select exd).Any()
                                              select ex).Any()
                                      select t).ToArray();

                // DateTime.MinValue acts as a "no timestamp" marker. Entities are marked Modified
                // with no save status and stamped only when a real server time was obtained.
                if (!serverTimestamp.Equals(DateTime.MinValue))
                {
                    foreach (var entity in entitiesToSave)
                    {
                        EntityModelHelper.SetSyncStatus(entity, EntitySyncStatus.Modified);
                        EntityModelHelper.SetSaveStatus(entity, SaveStatus.None);
                        EntityModelHelper.SetLastSynchronization(entity, serverTimestamp);
                    }
                }

                await LocalDataRepository.StoreItemsAsync(entitiesToSave);

                // LastSynchronization was set to MinValue before the timestamp fetch. It stays
                // there unless a server timestamp arrived, so the channel's next sync starts from
                // the beginning.
                if (!serverTimestamp.Equals(DateTime.MinValue))
                    syncInfo.LastSynchronization = serverTimestamp;
            }

            await LocalDataRepository.WriteSyncInfoAsync(SynchronizationInfo);

            // Handlers deferred until local data is loaded are raised only after the sync info has
            // been written. They still run when errors were collected, because the throw comes
            // afterwards.
            foreach (var handler in _deferredHandlers)
                handler(this, EventArgs.Empty);

            if (hasExceptionOccured)
                throw new AggregateException(exceptions);
        }
#endif

        /// <summary>
        /// Gets or sets the LocalDataRepository component that is used to handle and persist enities 
        /// on a local storage device.
        /// </summary>
        public virtual ILocalDataRepository LocalDataRepository
        {
            get
            {
                // A repository registered in the container always wins. The locally created
                // instance is used only when none is registered, and it is created at most once.
                if (Container.Current.CanResolve<ILocalDataRepository>())
                    return Container.Current.Resolve<ILocalDataRepository>();

                if (_localDataRepository == null)
                    _localDataRepository = new LocalDataRepository();

                return _localDataRepository;
            }
        }

        /// <summary>
        /// Registers a SynchronizationChannel within the service.
        /// </summary>
        /// <param name="synchronizationChannel">The SynchronizationChannel to register.</param>
        public void RegisterSynchronizationChannel(SynchronizationChannel synchronizationChannel)
        {
            // Registering a name that is already present is ignored, so the first channel
            // registered under that name is kept.
            if (!SynchronizationChannels.ContainsKey(synchronizationChannel.Name))
                SynchronizationChannels.Add(synchronizationChannel.Name, synchronizationChannel);
        }

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SyncInfoAndLocalData.cs (named DeleteLocalItemsAsync there until its callers' name was given to it)
        /// <summary>
        /// Removes an entire list of specified entities from the storage which contains the changes
        /// that are made while offline mode and waiting for a needed synchronization.
        /// </summary>
        /// <param name="items">The entities that are going to be removed from the storage temporarily.</param>
        /// <returns>The asynchronous task that provides the result of the operation.</returns>
        public async Task RemovePendingChangesAsync(IEnumerable items)
        {
            await Task.Factory.StartNew(() =>
            {
                // This finds the latest LastSynchronization among the removed items. Items without
                // a value are skipped because MinValue compares as not less than them.
                var lastSyncDate = DateTime.MinValue;

                foreach (var item in items)
                {
                    if (lastSyncDate.CompareTo(EntityModelHelper.GetLastSynchronization(item)) < 0)
                        lastSyncDate = EntityModelHelper.GetLastSynchronization(item).Value;

                    LocalDataRepository.EntityMap.Remove(item);
                }

                foreach (var syncInfo in SynchronizationInfo.Channels)
                {
                    // Only channels whose last sync is not newer than the removed items are
                    // cleared. For example, items stamped 10:00 clear a channel last synced at
                    // 09:00 but leave one synced at 11:00.
                    if (lastSyncDate.CompareTo(syncInfo.LastSynchronization) < 0)
                        continue;

                    syncInfo.LastSynchronization = lastSyncDate;
                    syncInfo.PendingChanges.Clear();
                    syncInfo.State = SynchronizationState.NoPendingChanges;
                }
            });
        }
#endif
        #endregion

        /// <summary>
        /// Gets or sets whether global status updates about the synchronization process should be shown to the end user.
        /// </summary>
        public bool ShowStatus { get; set; }
        
        #region Start/Stop

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SyncInfoAndLocalData.cs (named AddToSynchronizationQueueAsync there until its callers' name was given to it)
        /// <summary>
        /// Main procedure to synchonize with the server repository. This method checks the connection to
        /// the synchronization repository and then synchronizes the data of the specified channel.
        /// </summary>
        /// <param name="synchronizationChannel">The channel used to pull and push the entities.</param>
        /// <returns>The asynchronous task that completes when the process has finished.</returns>
        public async Task Start(SynchronizationChannel synchronizationChannel)
        {
            var synchronizationResult = new Models.SynchronizationResult();

            synchronizationResult.IsSynchronizing = true;

            synchronizationResult.PagedFetchesEntitiesCount = 0;
            synchronizationResult.PagedPercentage = 0;

            var exceptions = new List<Exception>();
            try
            {
                OnSynchronizing(synchronizationResult);

                // Without a connection nothing is synchronized, but Synchronized is still
                // published with IsSynchronizing false.
                var connectionStatus = await SynchronizationRepository.CheckConnectionStatusAsync();

                if (connectionStatus == ConnectionStatus.Connected)
                {
                    var synchronizationInfo = await GetSynchronizationInfoAsync();

                    var syncInfo = (from i in synchronizationInfo.Channels
                                    where
                                        i.ChannelName == synchronizationChannel.Name
                                    select i).FirstOrDefault() ?? new ChannelSyncInfo
                                    {
                                        UserId = synchronizationInfo.UserId,
                                        ChannelName = synchronizationChannel.Name
                                    };

                    // The preview pass runs first on the same syncInfo and exceptions list. The
                    // data pass then sees any state it changed and any errors it collected.
                    await ExecuteSynchronizeDataAsync(synchronizationChannel,
                        SynchronizeAction.PreviewSync,
                        synchronizationInfo,
                        syncInfo,
                        exceptions: exceptions);

                    await ExecuteSynchronizeDataAsync(synchronizationChannel,
                        SynchronizeAction.SyncData,
                        synchronizationInfo,
                        syncInfo,
                        exceptions: exceptions);
                }
            }
            catch (Exception Ex)
            {
                exceptions.Add(Ex);
                // Exceptions collected before this one are included, but errors collected without
                // a throw never set Exception here.
                synchronizationResult.Exception = new AggregateException(exceptions);
            }
            // This is reached on success and on failure alike, so listeners always receive a
            // matching Synchronized after Synchronizing.
            synchronizationResult.IsSynchronizing = false;
            PublishSynchronized(synchronizationResult);
        }
#endif

        /// <summary>
        /// Synchronizes the specified channel using the specified synchronization action.
        /// </summary>
        /// <param name="synchronizationChannel">The channel used to pull and push the entities.</param>
        /// <param name="synchronizeAction">The synchronization action to take.</param>
        /// <returns>The asynchronous task that completes when the process has finished.</returns>
        public async Task Start(SynchronizationChannel synchronizationChannel, SynchronizeAction synchronizeAction)
        {
            synchronizationChannel.Action = synchronizeAction;

            await Start(synchronizationChannel);
        }

        #endregion

        #region StartImmediately

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.StartImmediately.cs
        /// <summary>
        /// Performs a manual, immediate synchronization.
        /// </summary>
        /// <param name="synchronizationChannel">The channel instance which should be synchronized.</param>
        /// <returns>A Task class that synchronizes the specified
        /// SynchronizationChannel in a start-and-forget manner.</returns>
        public async Task StartImmediately(SynchronizationChannel synchronizationChannel)
        {
            var synchronizationResult = new SynchronizationResult();

            synchronizationResult.IsSynchronizing = true;

            synchronizationResult.PagedFetchesEntitiesCount = 0;
            synchronizationResult.PagedPercentage = 0;

            var exceptions = new List<Exception>();
            try
            {
                OnSynchronizing(synchronizationResult);

                var connectionStatus = await SynchronizationRepository.CheckConnectionStatusAsync();

                if (connectionStatus == ConnectionStatus.Connected)
                {
                    // Finalize channels take their own path and skip the regular data sync.
                    var finalizeChannel = synchronizationChannel as FinalizeSynchronizationChannel;

                    if (finalizeChannel != null)    // if channel type is "FinalizeSynchronizationChannel"
                        await FinalizeSynchronize(finalizeChannel);
                    else
                        await ExecuteSynchronizeDataAsync(synchronizationChannel, SynchronizeAction.SyncData, exceptions: exceptions);
                }
            }
            catch (Exception ex)
            {
                exceptions.Add(ex);
                synchronizationResult.Exception = new AggregateException(exceptions);
            }
            synchronizationResult.IsSynchronizing = false;
            PublishSynchronized(synchronizationResult);
        }
#endif

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.StartImmediately.cs (named RunSynchronizeAsync there until its callers' name was given to it)
        /// <summary>
        /// Performs a manual, immediate synchronization.
        /// </summary>
        /// <param name="synchronizationChannel">The channel instance which should be synchronized.</param>
        /// <param name="synchronizeAction">The synchronization action to take before or after receiving remote changes.</param>
        /// <returns></returns>
        public async Task StartImmediately(SynchronizationChannel synchronizationChannel,
            SynchronizeAction synchronizeAction)
        {
            // Unlike the single-argument overload, this one publishes no Synchronizing or
            // Synchronized events and does not check the connection.
            await ExecuteSynchronizeDataAsync(synchronizationChannel, synchronizeAction);
        }
#endif

        /// <summary>
        /// Forces the ISynchonizationService to stop any active synchronization of the SynchronizationChannel. 
        /// </summary>
        /// <remarks>
        /// The SynchronizationMode used is the one set when registering the channel.
        /// </remarks>
        /// <param name="synchronizationChannel">The channel whose synchronization to force a stop.</param>
        public async void Stop(SynchronizationChannel synchronizationChannel)
        {
            // Stopping a channel that is not running does nothing. A running channel loses its
            // queued and pending runs and is then reset.
            if (!IsSynchronizationRunning(synchronizationChannel)) return;

            SynchronizebeforeStop(synchronizationChannel);
            ResetSynchronizationChannel(synchronizationChannel);

            // This is async void, so exceptions raised here cannot be awaited by the caller.
            if(ShowStatus)
                await ViewService.RunOnUIThreadAsync(() => new StatusControl(SynchronizationChannel.STATUS_CONTROL_NAME).Show());
        }
        #endregion

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.StartImmediately.cs (named EnsureSyncProgressInfoForItemAsync there until its callers' name was given to it)
        /// <summary>
        /// Stores the specified entity as a pending change waiting for a needed synchronization.
        /// </summary>
        /// <param name="item">The entity to store.</param>
        /// <returns>The asynchronous task that provides the result of the operation.</returns>
        public async Task StorePendingChangesAsync(object item)
        {
            await LocalDataRepository.StoreItemsAsync(new[] { item });
        }
#endif

        /// <summary>
        /// Gets the synchronization repository component that communicates with the remote service repositories.
        /// </summary>
        public virtual ISynchronizationRepository SynchronizationRepository
        {
            get
            {
                // A repository registered in the container always wins. The REST repository is
                // created lazily and at most once.
                if (Container.Current.CanResolve<ISynchronizationRepository>())
                    return Container.Current.Resolve<ISynchronizationRepository>();

                if (_synchronizationRepository == null)
                    _synchronizationRepository = new SynchronizationRestRepository(EntityContainer);

                return _synchronizationRepository;
            }
        }

        /// <summary>
        /// Gets or sets the entity types that take part in the synchronization.
        /// </summary>
        public Type[] SynchronizationTypes { get; set; }

        /// <summary>
        /// Synchronizes the data of the default channel immediately.
        /// </summary>
        /// <param name="synchronizeAction">The synchronization action to take.</param>
        /// <param name="queryDefinition">Query definition to use. If null then the default query definition is used.</param>
        /// <returns>The asynchronous task that completes when the process has finished.</returns>
        public Task SynchronizeDataAsync(SynchronizeAction synchronizeAction = SynchronizeAction.SyncData, LocalTypeQueryDefinition queryDefinition = null)
        {
            // Passing null means the service's DefaultQueryDefinition is used. The shared
            // DefaultChannel is modified in place with the new action and query.
            if (queryDefinition == null)
                queryDefinition = DefaultQueryDefinition;

            var channel = DefaultChannel;
            channel.Action = synchronizeAction;
            channel.QueryDefinition = queryDefinition;

            return StartImmediately(channel, synchronizeAction);
        }

        /// <summary>
        /// Unregisters the SynchronizationChannel with the specified name from the service.
        /// </summary>
        /// <param name="name">The name of the SynchronizationChannel to unregister.</param>
        public void UnregisterSynchronizationChannel(string name)
        {
            var synchronizationChannel = GetSynchronizationChannel(name);

            if (synchronizationChannel != null)
                UnregisterSynchronizationChannel(synchronizationChannel);
        }

        /// <summary>
        /// Unregisters a SynchronizationChannel from the service.
        /// </summary>
        /// <param name="synchronizationChannel">The SynchronizationChannel to unregister.</param>
        public void UnregisterSynchronizationChannel(SynchronizationChannel synchronizationChannel)
        {
            // Unregistering a name that is not registered does nothing.
            if (SynchronizationChannels.ContainsKey(synchronizationChannel.Name))
                SynchronizationChannels.Remove(synchronizationChannel.Name);
        }

        /// <summary>
        /// Gets or sets the paging mode used when fetching remote changes.
        /// </summary>
        public PagingMode PagingMode { get; set; }

        #region Private Support Methods
        private static object serializationLock = new object();

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.StartImmediately.cs
        private async Task<ISynchronizationResult> ExecuteSynchronizeDataAsyncFromSmartPaging(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo, IEnumerable<IEntity> pendingChanges, SynchronizationInfo syncInfo, List<Exception> exceptions, List<ISynchronizationResult> pagedSynchronizationResults = null, bool finalizeUnsyncNewDeletedItems = false)
        {
            // Local changes are pushed first, and the entities that come back from the push feed
            // the paged fetch. The same start date is passed to both calls.
            var targetChanges = pendingChanges;

            targetChanges = (await PushLocalChangesAsync(
                synchronizationChannel,
                action,
                syncInfo,
                targetChanges,
                exceptions,
                lastSynchronization: synchronizationChannel.ReloadFromServerOnServiceStart ? channelSyncInfo.LastSynchronization : synchronizationChannel.FromDate,
                finalizeUnsyncNewDeletedItems: finalizeUnsyncNewDeletedItems)).FetchedEntities;

            var synchronizationResult = await ReceiveRemoteChangesSmartPagingAsync(
                synchronizationChannel,
                action,
                syncInfo,
                targetChanges,
                exceptions,
                synchronizationChannel.ReloadFromServerOnServiceStart ? channelSyncInfo.LastSynchronization : synchronizationChannel.FromDate);

            // Progress is published only when a result list is supplied.
            if (pagedSynchronizationResults != null)
            {
                pagedSynchronizationResults.Add(synchronizationResult);

                PublishPagedProgress(synchronizationResult,
                                     targetChanges.Count(),
                                     synchronizationResult.TotalItemCount,
                                     synchronizationResult.TotalPages,
                                     (synchronizationResult.RangePercentageFactor * 100),
                                     (synchronizationResult.StartPercentageFactor * 100));

                return synchronizationResult;
            }

            return synchronizationResult;
        }
#endif

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SmartPaging.cs (named ExecuteSynchronizeDataAsyncFromSmartPaging there until its callers' name was given to it)
        private async Task ExecuteSynchronizeSmartPagedDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo, SynchronizationInfo syncInfo, List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems = false)
        {
            // This first pass runs with no pending changes. Pending changes are prepared and
            // synced only when the server reported items.
            var PendingChangesResult = await ExecuteSynchronizeDataAsyncFromSmartPaging(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, null, syncInfo, exceptions, null, finalizeUnsyncNewDeletedItems);

            if (PendingChangesResult.TotalItemCount > 0)
            {
                var pendingChangesResult = await PreparePendingChanges(synchronizationChannel, channelSyncInfo, exceptions);
                var pendingChanges = pendingChangesResult.Items;

                if (pendingChanges != null && pendingChanges.Any())
                {
                    if (channelSyncInfo.State == SynchronizationState.None || channelSyncInfo.State == SynchronizationState.LastSyncSuccess)
                    {
                        await ExecuteSynchronizeDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, pendingChanges, syncInfo, exceptions);
                    }
                    else
                    {
                        await ExecuteSynchronizeDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, pendingChanges, syncInfo, exceptions);
                    }
                }
            }
        }
#endif

        private void PublishPagedProgress(ISynchronizationResult synchronizationResult, int fetchedEntitiesCount, int totalItemCount, int totalPages, double rangePercentage, double startPercentage)
        {
            double pagedPercentage = 0;

            // This guards against division by zero. For example, with start 20, range 50, 30 of
            // 120 items fetched: ceil(20 + 50*30/120) = ceil(32.5) = 33.
            if (totalItemCount > 0 && totalPages > 0)
            {
                pagedPercentage = Math.Ceiling(startPercentage +
                    (rangePercentage * fetchedEntitiesCount / totalItemCount));
            }

            synchronizationResult.PagedFetchesEntitiesCount = fetchedEntitiesCount;
            synchronizationResult.PagedPercentage = pagedPercentage;

            if (synchronizationResult.FetchedEntities != null &&
                synchronizationResult.FetchedEntities.Count > 0)
            {
                // PagedType takes the name of the first fetched entity's runtime type.
                synchronizationResult.PagedType = synchronizationResult.FetchedEntities.First().GetType().Name;
            }

            // Publishing is marshalled to the UI thread because subscribers update the screen.
            ViewService.RunOnUIThread(() =>
            {
                // Notify the synchronization progress
                EventAggregator.Default.Publish<SynchronizedEvent, ISynchronizationResult>(synchronizationResult);
            });
        }
        #endregion
    }
}
