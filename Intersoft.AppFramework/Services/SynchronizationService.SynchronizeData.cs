using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Logging;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Logging;

namespace Intersoft.AppFramework.Services
{
    /// <summary>
    /// Represents a generic service container for synchronization services that offers the core mechanisms for connecting and synchronizing services to a service store.
    /// It supports discovery, registration and un-registration of synchronization channels, and enables synchronization with any number of distinct endpoints.
    /// </summary>
    public partial class SynchronizationService : ISynchronizationService, IService
    {
        #region Implementation of ISynchronizationService

        #region SynchronizeData Aux

        /// <summary>
        /// Synchronizes the data of the specified synchronization channel with the server-side application
        /// according to the synchronization mode and the synchronization info.
        /// </summary>
        /// <param name="synchronizationChannel">The <see cref="T:Intersoft.AppFramework.Models.SynchronizationChannel"/> instance.</param>
        /// <param name="action">The synchronization action.</param>
        /// <param name="synchronizationInfo">The synchronization info.</param>
        /// <param name="channelSyncInfo">The channel synchronization info.</param>
        /// <param name="pendingChanges">The pending changes.</param>
        /// <param name="syncInfo">The synchronization information.</param>
        /// <param name="exceptions">The exceptions created during synchronization.</param>
        /// <param name="synchronizationMode">The synchronization mode. If null, will be taken from <see cref="T:Intersoft.AppFramework.Models.SynchronizationChannel"/> instance.</param>
        /// <param name="finalizeUnsyncNewDeletedItems">if set to <c>true</c> [finalize unsync new deleted items].</param>
        private async Task ExecuteSynchronizeDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo,
            IEnumerable<IEntity> pendingChanges, SynchronizationInfo syncInfo, List<Exception> exceptions, SynchronizationMode? synchronizationMode, bool finalizeUnsyncNewDeletedItems)
        {
            try
            {
                // A null mode falls back to the channel's own mode. Each step below depends on
                // this value.
                if (synchronizationMode == null)
                {
                    synchronizationMode = synchronizationChannel.SynchronizationMode;
                }

                syncInfo.Mode = synchronizationMode.ToString();

                // The "Saving" and "Syncing" dates are set before the request and the matching
                // "Saved" and "Synced" dates after it, so a run that is cut off leaves the start
                // mark without its end mark.
                if (synchronizationMode == SynchronizationMode.FromClient
                    || synchronizationMode == SynchronizationMode.TwoWay)
                {
                    channelSyncInfo.LastClientSavingDate = DateTime.Now;
                }

                if (synchronizationMode == SynchronizationMode.FromServer
                    || synchronizationMode == SynchronizationMode.TwoWay)
                {
                    // The last server sync date is what the server uses to choose which changes to
                    // send, so it must be copied before the request goes out.
                    syncInfo.LastSyncDate = channelSyncInfo.LastServerSyncingDate;
                    channelSyncInfo.LastClientSyncingDate = DateTime.Now;
                }

                channelSyncInfo.State = SynchronizationState.Synchronizing;

                // The Synchronizing state is stored before the network call, so it is kept even if
                // the call never returns.
                await StoreSynchronizationInfoAsync(synchronizationInfo);

                var result = await ExecuteSynchronizeDataCoreAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo,
                    pendingChanges, syncInfo, exceptions, null, finalizeUnsyncNewDeletedItems);

                if (result != null)
                {
                    if (synchronizationMode == SynchronizationMode.FromClient
                        || synchronizationMode == SynchronizationMode.TwoWay)
                    {
                        channelSyncInfo.LastClientSavedDate = DateTime.Now;
                        channelSyncInfo.LastServerSavingDate = result.LastSavingDate;
                        channelSyncInfo.LastServerSavedDate = result.LastSavedDate;
                    }

                    if (synchronizationMode == SynchronizationMode.FromServer
                        || synchronizationMode == SynchronizationMode.TwoWay)
                    {
                        channelSyncInfo.LastClientSyncedDate = DateTime.Now;

                        // The server sync dates move forward only when no errors were recorded.
                        // This way a failed run asks for the same changes again next time.
                        if (!exceptions.Any())
                        {
                            channelSyncInfo.LastServerSyncingDate = result.LastSyncingDate;
                            channelSyncInfo.LastServerSyncedDate = result.LastSyncedDate;
                        }

                        var fetchedEntitiesCount = result.FetchedEntities.Count;

                        channelSyncInfo.LastFetchedEntities = fetchedEntitiesCount;

                        // The running total begins at this fetch count when no total exists yet.
                        if (channelSyncInfo.TotalFetchedEntities.HasValue)
                        {
                            channelSyncInfo.TotalFetchedEntities = channelSyncInfo.TotalFetchedEntities.Value + fetchedEntitiesCount;
                        }
                        else
                        {
                            channelSyncInfo.TotalFetchedEntities = fetchedEntitiesCount;
                        }
                    }

                    channelSyncInfo.LastSyncErrorMessage = string.Empty;
                    channelSyncInfo.State = SynchronizationState.LastSyncSuccess;
                }

                // A failed call still produces an empty result, so the event and the status
                // message always have a result object to work with.
                if (result == null)
                {
                    result = new Models.SynchronizationResult()
                    {
                        FetchedEntities = new List<object>()
                    };
                }

                result.ChannelName = synchronizationChannel.Name;
                result.SynchronizeAction = action;
                result.IsUserInitiated = action == SynchronizeAction.SyncDataUserInitiated;

                // The channel's pending-changes date is cleared whether the run succeeded or
                // failed.
                synchronizationChannel.PendingChangesDate = null;

                try
                {
                    // Any recorded error turns the run into a failure, even when a result came
                    // back. This replaces the LastSyncSuccess state set above.
                    if (exceptions.Count > 0)
                    {
                        channelSyncInfo.State = SynchronizationState.LastSyncFailed;
                        channelSyncInfo.LastSyncErrorMessage = AggregateErrorMessage(exceptions);

                        await StoreSynchronizationInfoAsync(synchronizationInfo);

                        // Server-side error details come only from the first exception, and only
                        // when that exception wraps a SynchronizationException.
                        var sue = exceptions.First().InnerException as SynchronizationException;
                        if (sue != null && sue.ServerException != null)
                        {
                            result.Errors = sue.ServerException;
                        }

                        result.Exception = new AggregateException("One or more errors have occurred during data synchronization.", exceptions.AsEnumerable());
                        ShowSynchronizationStatus(synchronizationChannel, "Error: " + result.Exception.InnerExceptions[0].Message,
                            result.Exception);
                    }
                    else
                    {
                        await StoreSynchronizationInfoAsync(synchronizationInfo);

                        // The retry counter is cleared only on a success with no errors, so
                        // failures keep adding up retries.
                        if (synchronizationChannel.AutoRetry)
                            synchronizationChannel.CurrentRetry = 0; //reset retries counter on succesfull sync

                        ShowSynchronizationStatus(synchronizationChannel, string.Format("{0} Synchronization done, " +
                            "fetched entities: {1}, deleted entities :{2}", result.ChannelName, result.FetchedEntities.Count(),
                            result.DeletedEntities.Count()), null);
                    }
                }
                catch (Exception ex)
                {
                    LogSynchronizationError(ex, "ExecuteSynchronizeDataAsync - Show Status");
                    throw ex;
                }

                PublishEvent(result);

                result = null;
            }
            catch (Exception ex)
            {
                LogSynchronizationError(ex, "ExecuteSynchronizeDataAsync");
                throw ex;
            }
        }

        /// <summary>
        /// Synchronizes the data of a channel, saving the pending changes first and then fetching the data in pages when the channel uses paging.
        /// </summary>
        /// <param name="synchronizationChannel">The synchronization channel.</param>
        /// <param name="action">The action.</param>
        /// <param name="synchronizationInfo">The synchronization info.</param>
        /// <param name="userSyncInfo">The user sync info.</param>
        /// <param name="channelSyncInfo">The channel sync info.</param>
        /// <param name="pendingChanges">The pending changes.</param>
        /// <param name="exceptions">The exceptions.</param>
        private async Task ExecuteSynchronizeDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo,
            UserSyncInfo userSyncInfo, ChannelSyncInfo channelSyncInfo, IEnumerable<IEntity> pendingChanges, List<Exception> exceptions)
        {
            // The same syncInfo object is passed to the save step and the fetch step, so values
            // the save step sets on it, such as Mode, carry over into the paging calls.
            var syncInfo = PrepareSynchronizationInfo(synchronizationChannel, userSyncInfo, channelSyncInfo, false);

            if (synchronizationChannel.PageSize > 0)
            {
                // Saving before paging sends local edits up before the server data is fetched. An
                // empty or null set skips the save.
                if (pendingChanges != null && pendingChanges.Any())
                {
                    ShowSynchronizationStatus(synchronizationChannel, string.Format("Saving pending changes for {0}...", synchronizationChannel.Name), null);

                    await ExecuteSynchronizeDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo,
                        pendingChanges, syncInfo, exceptions, SynchronizationMode.FromClient, false);
                }

                // Paging is skipped if the save failed, so that fetched data does not overwrite
                // changes that were never sent.
                if (exceptions.Count == 0)
                {
                    if (PagingMode == PagingMode.Smart)
                    {
                        await ExecuteSynchronizeSmartPagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, false);
                    }
                    else
                    {
                        await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, false);
                    }
                }
            }
            else
            {
                await ExecuteSynchronizeDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo,
                    pendingChanges, syncInfo, exceptions, null, false);
            }
        }

        /// <summary>
        /// Synchronizes the data core.
        /// </summary>
        /// <param name="synchronizationChannel">The synchronization channel.</param>
        /// <param name="action">The action.</param>
        /// <param name="synchronizationInfo">The synchronization info.</param>
        /// <param name="channelSyncInfo">The channel sync info.</param>
        /// <param name="pendingChanges">The pending changes.</param>
        /// <param name="syncInfo">The synchronization info.</param>
        /// <param name="exceptions">The exceptions.</param>
        /// <param name="pagedSynchronizationResults">The paged synchronization results.</param>
        /// <param name="finalizeUnsyncNewDeletedItems">if set to <c>true</c> [finalize unsync new deleted items].</param>
        /// <returns></returns>
        private async Task<ISynchronizationResult> ExecuteSynchronizeDataCoreAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo,
            ChannelSyncInfo channelSyncInfo, IEnumerable<IEntity> pendingChanges, SynchronizationInfo syncInfo, List<Exception> exceptions, List<ISynchronizationResult> pagedSynchronizationResults, bool finalizeUnsyncNewDeletedItems)
        {
            ISynchronizationResult synchronizationResult = null;

            try
            {
                try
                {
                    var synchronizationContext = new SynchronizationContext(synchronizationChannel, pendingChanges, syncInfo);
                    // The SynchronizingEvent goes out on the UI thread before the repository call,
                    // so subscribers see the context before any data moves.
                    ViewService.RunOnUIThread(() => EventAggregator.Default.Publish<SynchronizingEvent, ISynchronizationContext>(synchronizationContext));

                    // A failure from the repository is added to exceptions and is not rethrown.
                    // synchronizationResult stays null, and callers learn of the failure from the
                    // list.
                    synchronizationResult = await SynchronizationRepository.SynchronizeData(pendingChanges, syncInfo);
                }
                catch (Exception ex)
                {
                    exceptions.Add(ex);
                }

                // On failure the sync info is still stored, so the Synchronizing state and the
                // dates set by the caller are kept.
                if (synchronizationResult == null)
                {
                    await StoreSynchronizationInfoAsync(synchronizationInfo);
                }

                if (synchronizationResult != null)
                {
                    // A null list means a single, non-paged call, so the result is merged and
                    // finalized here. Paged calls only collect their results.
                    if (pagedSynchronizationResults == null)
                    {
                        // When ReturnSavedEntities is true, the saved entities are merged into the
                        // fetched list. When it is unset, this happens only in FromClient mode.
                        // When it is false, nothing is merged.
                        if (syncInfo.ReturnSavedEntities.HasValue)
                        {
                            if (syncInfo.ReturnSavedEntities.Value)
                            {
                                if (synchronizationResult.FetchedEntities != null && synchronizationResult.FetchedEntities.Any())
                                {
                                    List<object> savedEntities = synchronizationResult.Entities.OfType<object>().ToList();
                                    if (savedEntities.Any())
                                    {
                                        Dictionary<string, object> fetchedEntitiesDictionary = new Dictionary<string, object>();
                                        foreach (object fe in synchronizationResult.FetchedEntities)
                                        {
                                            IEntity fetchedEntity = fe as IEntity;
                                            if (fetchedEntity != null)
                                            {
                                                // The key is the entity type, then "|", then the key
                                                // values joined by commas. For example, type Order
                                                // with keys 7 and 2 gives "Order|7,2". Entities with
                                                // the same type and key values are treated as the
                                                // same record.
                                                string fetchedEntityKey = fetchedEntity.EntityAspect.EntityType + "|" +
                                                    string.Join(",", fetchedEntity.EntityAspect.EntityKeys.Values.Select(o => o.ToString()).ToArray());

                                                if (!fetchedEntitiesDictionary.ContainsKey(fetchedEntityKey))
                                                {
                                                    fetchedEntitiesDictionary.Add(fetchedEntityKey, fe);
                                                }
                                                else
                                                {
                                                    // With duplicate fetched keys, the last one wins.
                                                    // The dictionary is only used for lookup, so the
                                                    // fetched list itself is not changed.
                                                    fetchedEntitiesDictionary[fetchedEntityKey] = fe;
                                                }
                                            }
                                        }

                                        foreach (object se in savedEntities)
                                        {
                                            IEntity savedEntity = se as IEntity;
                                            if (savedEntity != null)
                                            {
                                                string savedEntityKey = savedEntity.EntityAspect.EntityType + "|" +
                                                    string.Join(",", savedEntity.EntityAspect.EntityKeys.Values.Select(o => o.ToString()).ToArray());

                                                // A saved entity is added only when the server did
                                                // not also return it, so a record fetched from the
                                                // server takes precedence over its saved copy.
                                                if (!fetchedEntitiesDictionary.ContainsKey(savedEntityKey))
                                                {
                                                    synchronizationResult.FetchedEntities.Add(se);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // If nothing was fetched, the saved entities become the whole
                                    // fetched list. This covers both a null list and an empty one.
                                    synchronizationResult.FetchedEntities = synchronizationResult.Entities.OfType<object>().ToList();
                                }
                            }
                        }
                        else
                        {
                            if (syncInfo.Mode == SynchronizationMode.FromClient.ToString())
                            {
                                synchronizationResult.FetchedEntities = synchronizationResult.Entities.OfType<object>().ToList();
                            }
                        }

                        IEnumerable localStore = null;
                        // Pending changes are finalized only on channels that are not
                        // FromServer-only. On FromServer channels localStore stays null.
                        if (synchronizationChannel.SynchronizationMode != SynchronizationMode.FromServer)
                        {
                            localStore = await FinalizePendingChanges(synchronizationChannel, synchronizationResult, exceptions, finalizeUnsyncNewDeletedItems);
                        }

                        await FinalizeSynchronizationResult(synchronizationResult, exceptions);

                        try
                        {
                            // A failure while writing to the local store is recorded and does not
                            // stop the call. The result is still returned and is treated as a
                            // success by the caller unless exceptions are checked.
                            await LocalDataRepository.FinalizeSynchronizationAsync(localStore, synchronizationResult.FetchedEntities);
                        }
                        catch (Exception ex)
                        {
                            exceptions.Add(ex);
                        }
                        localStore = null;
                    }
                    else
                    {
                        pagedSynchronizationResults.Add(synchronizationResult);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSynchronizationError(ex, "ExecuteSynchronizeDataCoreAsync");
                throw ex;
            }

            return synchronizationResult;
        }
        #endregion

        #region SynchronizePagedData Aux

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SynchronizePagedData.cs (named AwtProcessSynchronization there until its callers' name was given to it)
        /// <summary>
        /// Synchronizes the data routine.
        /// </summary>
        /// <param name="synchronizationChannel">The synchronization channel.</param>
        /// <param name="action">The action.</param>
        /// <param name="synchronizationInfo">The synchronization info.</param>
        /// <param name="channelSyncInfo">The channel sync info.</param>
        /// <param name="syncInfo">The synchronization info.</param>
        /// <param name="exceptions">The exceptions.</param>
        /// <returns></returns>
        private async Task ExecuteSynchronizePagedDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo,
            ChannelSyncInfo channelSyncInfo, SynchronizationInfo syncInfo, List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems)
        {
            // Only the paged entry path calls this method, and only when PageSize is above zero.
            // The loop reads FetchedEntities.Value and TotalEntities.Value on the type entry
            // matching syncInfo.EntityType, so that entry and both counts must be set before this
            // method runs.
            var typeSyncInfo = synchronizationInfo.TypeSync.FirstOrDefault(t => t.EntityTypeName == syncInfo.EntityType);
            List<ISynchronizationResult> syncResults = new List<ISynchronizationResult>();
            int readChunk = 0, updateChunk = 0;
            while (typeSyncInfo.FetchedEntities.Value < typeSyncInfo.TotalEntities.Value)
            {
                // Chunk is 0 on the first pass only. Later passes send 1, meaning the page comes
                // from the read window, not the update window.
                syncInfo.Chunk = (readChunk == 0 && updateChunk == 0) ? 0 : 1;
                // Skip follows readChunk once a page has returned rows, otherwise updateChunk.
                // Take is always the channel's PageSize.
                syncInfo.Skip = (readChunk > 0) ? readChunk : updateChunk;
                syncInfo.Take = synchronizationChannel.PageSize;

                // syncResults is passed in, so the core method collects each page into it and does
                // not finalize the page. No pending changes are sent here.
                Task<ISynchronizationResult> syncTask = ExecuteSynchronizeDataCoreAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo,
                    null, syncInfo, exceptions, syncResults, false);
                await syncTask;

                ISynchronizationResult result = syncTask.Result;

                if (result == null || result.FetchedEntities.Count == 0)
                {
                    break;
                }

                // Only a Chunk 0 pass adds to updateChunk, and Chunk is 0 on the first pass only,
                // so updateChunk ends up as the first page's count.
                if (syncInfo.Chunk == 0)
                {
                    if (updateChunk == 0)
                    {
                        updateChunk = result.FetchedEntities.Count;
                    }
                    else
                    {
                        updateChunk += result.FetchedEntities.Count;
                    }
                }

                // readChunk collects the count of every page, the first page included. Because of
                // this the first page is counted in both readChunk and updateChunk.
                if (readChunk == 0)
                {
                    readChunk = result.FetchedEntities.Count;
                }
                else
                {
                    readChunk += result.FetchedEntities.Count;
                }

                // Progress follows readChunk, which already includes the first page. A page that
                // returns no rows or fails ends the loop above.
                typeSyncInfo.FetchedEntities = readChunk;
            }
        }
#endif

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SmartPaging.cs (named ExecuteSynchronizeDataAsyncFromSmartPaging there until its callers' name was given to it)
        /// <summary>
        /// Synchronizes the data smart paging routine for Client to Server.
        /// </summary>
        /// <param name="synchronizationChannel">The synchronization channel.</param>
        /// <param name="action">The action.</param>
        /// <param name="synchronizationInfo">The synchronization info.</param>
        /// <param name="channelSyncInfo">The channel sync info.</param>
        /// <param name="syncInfo">The synchronization info.</param>
        /// <param name="exceptions">The exceptions.</param>
        /// <returns></returns>
        private async Task ExecuteSynchronizeSmartPagedDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action,
            SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo, SynchronizationInfo syncInfo, List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems)
        {
            // Same precondition as the plain paged path: the type entry and both of its counts
            // must exist. This method does not check for a missing entry.
            var typeSyncInfo = synchronizationInfo.TypeSync.FirstOrDefault(t => t.EntityTypeName == syncInfo.EntityType);
            List<ISynchronizationResult> syncResults = new List<ISynchronizationResult>();
            while (typeSyncInfo.FetchedEntities.Value < typeSyncInfo.TotalEntities.Value)
            {
                syncInfo.Chunk = 0;
                // The first page starts at 0. Each later page skips FetchedEntities. For
                // example, with PageSize 50, the second request uses Skip 50.
                syncInfo.Skip = typeSyncInfo.FetchedEntities.Value;
                syncInfo.Take = synchronizationChannel.PageSize;

                Task<ISynchronizationResult> syncTask = ExecuteSynchronizeDataCoreAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo,
                    null, syncInfo, exceptions, syncResults, false);
                await syncTask;

                ISynchronizationResult result = syncTask.Result;

                if (result == null || result.FetchedEntities.Count == 0)
                {
                    break;
                }

                // Progress counts only the rows actually returned. An empty or failed page ends
                // the loop above.
                typeSyncInfo.FetchedEntities = typeSyncInfo.FetchedEntities.Value + result.FetchedEntities.Count;
            }
        }
#endif

        #endregion

        #endregion
    }
}
