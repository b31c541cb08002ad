/*
 * Pulls a channel's data from the server one type at a time and one page at a time, saving
 * progress after each page so that an interrupted run can resume where it stopped. The outer
 * method loops over the channel's types. It fetches page 0 to learn the total item count, then
 * fetches the remaining pages through the per-page method, which records the page index and sync
 * dates before and after each core fetch. All runs share syncInfo, which is mutated between calls,
 * and the pagedSynchronizationResults list, which is passed to every core call. FinalizePagedSync
 * then merges those results locally, updates the channel's counters and state, and publishes a
 * success or failure result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Logging;


namespace Intersoft.AppFramework.Services
{
    public partial class SynchronizationService : ISynchronizationService, IService
    {
        /// <summary>
        /// Drives the paged fetch for every type in the channel and stops at the first page that
        /// returns null. FinalizePagedSync runs in either case, receiving the success flag and the
        /// server dates from the last page that succeeded.
        /// </summary>
        private async Task ExecuteSynchronizePagedDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo, SynchronizationInfo syncInfo, List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems)
        {
            syncInfo.Mode = SynchronizationMode.FromServer.ToString();
            channelSyncInfo.State = SynchronizationState.Synchronizing;
            // Stamps when the client started this channel run, before any page is requested.
            channelSyncInfo.LastClientSyncingDate = DateTime.Now;

            bool success = true;
            DateTime? serverLastSyncingDate = null;
            DateTime? serverLastSyncedDate = null;
            
            var pagedSynchronizationResults = new List<ISynchronizationResult>();
            
            foreach (Type type in synchronizationChannel.Types)
            {
                var typeSyncInfo = channelSyncInfo.GetTypeSyncInfo(type.Name);
                // The page index and type filter are reset for each type, so every type is paged
                // from 0 and each request covers only that one type.
                syncInfo.PageIndex = 0;
                syncInfo.SyncTypes = new List<string> { type.Name };
                
                // A null page index means the previous run finished this type, so the channel-wide
                // server date is the starting point. Otherwise the run resumes from the date of
                // the last record fetched for this type, and includes records stamped exactly at that date so rows
                // sharing the boundary timestamp are not skipped.
                if (typeSyncInfo.LastSyncingPageIndex == null)
                    syncInfo.LastSyncDate = channelSyncInfo.LastServerSyncingDate;
                else
                {
                    syncInfo.LastSyncDate = typeSyncInfo.LastDataSyncedDate;
                    syncInfo.IncludeLastSyncDateRecords = true;
                }

                // The first page also reports TotalItemCount, which sets the number of further
                // pages to fetch; a null result means that page failed.
                var first = await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo,
                    channelSyncInfo, typeSyncInfo, syncInfo, exceptions, pagedSynchronizationResults, finalizeUnsyncNewDeletedItems);

                if (first == null)
                {
                    success = false;
                    break;
                }

                // These dates are overwritten on every successful page, so after the loops they
                // hold the values from the last page fetched.
                serverLastSyncingDate = first.LastSyncingDate;
                serverLastSyncedDate = first.LastSyncedDate;

                int totalItemCount = first.TotalItemCount;
                // For example, 250 items with a PageSize of 100 gives Ceiling(2.5) = 3 pages
                // (indexes 0–2), so the loop below fetches pages 1 and 2. With 0 items the result
                // is 0 pages and the loop does not run.
                int totalPages = (int) Math.Ceiling(totalItemCount/(double) syncInfo.PageSize);
                typeSyncInfo.TotalPages = totalPages;
                int totalFetchedEntities = first.FetchedEntities.Count;
                // Page 0 is already done, so the loop starts at index 1.
                syncInfo.PageIndex = syncInfo.PageIndex + 1;
                while (syncInfo.PageIndex < totalPages)
                {
                    var syncResult = await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action,
                        synchronizationInfo, channelSyncInfo, typeSyncInfo, syncInfo, exceptions,
                        pagedSynchronizationResults, finalizeUnsyncNewDeletedItems);

                    if (syncResult == null)
                    {
                        success = false;
                        break;
                    }

                    serverLastSyncingDate = syncResult.LastSyncingDate;
                    serverLastSyncedDate = syncResult.LastSyncedDate;

                    totalFetchedEntities += syncResult.FetchedEntities.Count;
                    syncInfo.PageIndex = syncInfo.PageIndex + 1;
                }

                // Leaving here skips the reset below, so the type keeps a non-null
                // LastSyncingPageIndex and the next run resumes from LastDataSyncedDate.
                if (!success)
                    break;

                // Clearing the page indexes marks this type as complete, so the next run starts
                // from the channel-wide server date instead.
                typeSyncInfo.LastSyncingPageIndex = null;
                typeSyncInfo.LastSyncedPageIndex = null;
                typeSyncInfo.TotalPages = null;

                typeSyncInfo.LastFetchedEntities = totalFetchedEntities;
                if (typeSyncInfo.TotalFetchedEntities != null)
                    typeSyncInfo.TotalFetchedEntities = typeSyncInfo.TotalFetchedEntities.Value +
                                                        totalFetchedEntities;
                else
                    typeSyncInfo.TotalFetchedEntities = totalFetchedEntities;

                // Progress is persisted after each type finishes.
                await StoreSynchronizationInfoAsync(synchronizationInfo);
            }

            // FinalizePagedSync is async void, so this method's task can complete before the
            // finalization work awaited inside it has finished.
            FinalizePagedSync(success, channelSyncInfo, serverLastSyncingDate, serverLastSyncedDate,
                pagedSynchronizationResults, synchronizationInfo, synchronizationChannel,
                exceptions, finalizeUnsyncNewDeletedItems);
        }

        /// <summary>
        /// Fetches one page for the current type. It records that the page has started, stores that
        /// state, runs the core sync, and on success records the page as synced along with the
        /// resume date.
        /// </summary>
        private async Task<ISynchronizationResult> ExecuteSynchronizePagedDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo,
            ChannelSyncInfo channelSyncInfo, TypeSyncInfo typeSyncInfo,
            SynchronizationInfo syncInfo, List<Exception> exceptions, List<ISynchronizationResult> pagedSynchronizationResults, 
            bool finalizeUnsyncNewDeletedItems)
        {
            ShowSynchronizationStatus(synchronizationChannel,
                String.Format("Synchronizing {0}.{1} Page {2}... ", synchronizationChannel.Name, typeSyncInfo.TypeName,
                    syncInfo.PageIndex + 1));

            // The index is saved before the fetch, so a run that stops mid-page leaves a syncing
            // index set but no matching synced index.
            typeSyncInfo.LastSyncingPageIndex = syncInfo.PageIndex;
            typeSyncInfo.LastClientSyncingDate = DateTime.Now;

            await StoreSynchronizationInfoAsync(synchronizationInfo);

            ISynchronizationResult syncResult =
                await
                    ExecuteSynchronizeDataCoreAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, null,
                        syncInfo, exceptions, pagedSynchronizationResults, finalizeUnsyncNewDeletedItems);

            if (syncResult != null)
            {
                // These fields are updated only when the core call returns a result; on null the
                // method stores nothing more and returns null.
                typeSyncInfo.LastSyncedPageIndex = syncInfo.PageIndex;

                typeSyncInfo.LastClientSyncedDate = DateTime.Now;
                typeSyncInfo.LastServerSyncingDate = syncResult.LastSyncingDate;
                typeSyncInfo.LastServerSyncedDate = syncResult.LastSyncedDate;

                // The sync date of the page's last fetched entity becomes LastDataSyncedDate,
                // which the outer loop uses as the resume point. An empty page leaves the previous
                // value unchanged.
                IEntity lastEntity = syncResult.FetchedEntities.LastOrDefault() as IEntity;
                if (lastEntity != null)
                {
                    EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(lastEntity.EntityAspect.EntityType);
                    typeSyncInfo.LastDataSyncedDate =
                        IEntityExtensions.GetSynchronizationDate(entityMetadata, lastEntity);
                }

                await StoreSynchronizationInfoAsync(synchronizationInfo);
            }

            return syncResult;
        }

        /// <summary>
        /// On success, records the channel's dates and counters, resolves pending changes and
        /// finalizes each page result, merges everything into the local repository, and publishes a
        /// SynchronizedEvent. On failure, it publishes an empty result with the errors attached.
        /// </summary>
        private async void FinalizePagedSync(bool success, ChannelSyncInfo channelSyncInfo, DateTime? serverLastSyncingDate, DateTime? serverLastSyncedDate, List<ISynchronizationResult> pagedSynchronizationResults, SynchronizationUserInfo synchronizationInfo, SynchronizationChannel synchronizationChannel, List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems)
        {
            if (success)
            {
                channelSyncInfo.LastClientSyncedDate = DateTime.Now;
                // The channel-wide server date comes from the last page, and each type's next run
                // starts from it once that type's page index is cleared.
                channelSyncInfo.LastServerSyncingDate = serverLastSyncingDate;
                channelSyncInfo.LastServerSyncedDate = serverLastSyncedDate;
                channelSyncInfo.LastSyncErrorMessage = string.Empty;
                channelSyncInfo.State = SynchronizationState.LastSyncSuccess;

                // The fetched count is the sum over all collected page results, not the per-type
                // totals from the outer loop.
                int fetchedEntitiesCount = pagedSynchronizationResults.Sum(p => p.FetchedEntities.Count);
                channelSyncInfo.LastFetchedEntities = fetchedEntitiesCount;
                if (channelSyncInfo.TotalFetchedEntities != null)
                    channelSyncInfo.TotalFetchedEntities = channelSyncInfo.TotalFetchedEntities.Value +
                                                           fetchedEntitiesCount;
                else
                    channelSyncInfo.TotalFetchedEntities = fetchedEntitiesCount;

                // Counters are stored before the local merge, so they stay recorded even if the
                // merge below fails.
                await StoreSynchronizationInfoAsync(synchronizationInfo);

                var syncResult = new Models.SynchronizationResult {FetchedEntities = new List<object>(), ChannelName = synchronizationChannel.Name};
                var localEntities = new List<object>();
                foreach (var pagedSynchronizationResult in pagedSynchronizationResults)
                {
                    // Pending local changes are resolved only for channels whose mode is not
                    // FromServer-only, and the resolved entities are passed to the local merge.
                    if(synchronizationChannel.SynchronizationMode != SynchronizationMode.FromServer)
                    {
                        var resolvedEntities = await FinalizePendingChanges(synchronizationChannel, pagedSynchronizationResult, exceptions, finalizeUnsyncNewDeletedItems);

                        if (resolvedEntities != null)
                            localEntities.AddRange(resolvedEntities.OfType<object>());
                    }

                    // Each page result is finalized before its fetched and deleted entities are
                    // copied into the combined result.
                    await FinalizeSynchronizationResult(pagedSynchronizationResult, exceptions);

                    syncResult.FetchedEntities.AddRange(pagedSynchronizationResult.FetchedEntities);
                    syncResult.DeletedEntities.AddRange(pagedSynchronizationResult.DeletedEntities);
                }

                try
                {
                    // A failure of the local merge is recorded in exceptions, and the channel
                    // is then marked as failed and the failed result is published.
                    await LocalDataRepository.FinalizeSynchronizationAsync(localEntities, syncResult.FetchedEntities);
                }
                catch(Exception e)
                {
                    exceptions.Add(e);
                    await RecordFailedSyncAsync(channelSyncInfo, synchronizationInfo, synchronizationChannel, syncResult, exceptions);
                    PublishEvent(syncResult);
                    return;
                }

                // A successful run resets the retry counter for channels that retry automatically.
                if (synchronizationChannel.AutoRetry)
                    synchronizationChannel.CurrentRetry = 0;

                ShowSynchronizationStatus(synchronizationChannel, String.Format("Synchronization done, fetched entities: {0}, deleted entities :{1}", syncResult.FetchedEntities.Count(), syncResult.DeletedEntities.Count()));
                // The success event is published on the UI thread.
                ViewService.RunOnUIThread(() => Crosslight.EventAggregator.Default.Publish<SynchronizedEvent, ISynchronizationResult>(syncResult));
            }
            else
            {
                var syncResult = new Models.SynchronizationResult
                {
                    FetchedEntities = new List<object>(),
                    ChannelName = synchronizationChannel.Name
                };

                // With no exceptions collected, the channel state and error message are not
                // updated here, and only an empty result is published.
                if (exceptions.Count > 0)
                {
                    // Server error details are read only from the inner exception of the first
                    // collected exception.
                    var syncException = exceptions.First().InnerException as SynchronizationException;

                    if(syncException != null && syncException.ServerException != null)
                        syncResult.Errors = syncException.ServerException;

                    await RecordFailedSyncAsync(channelSyncInfo, synchronizationInfo, synchronizationChannel, syncResult, exceptions);
                }

                PublishEvent(syncResult);
            }
        }

        /// <summary>
        /// Marks the channel as failed with the exceptions' message, stores it, and shows the first
        /// error with the exceptions set on the result.
        /// </summary>
        private async Task RecordFailedSyncAsync(ChannelSyncInfo channelSyncInfo, SynchronizationUserInfo synchronizationInfo, SynchronizationChannel synchronizationChannel, Models.SynchronizationResult syncResult, List<Exception> exceptions)
        {
            channelSyncInfo.State = SynchronizationState.LastSyncFailed;
            channelSyncInfo.LastSyncErrorMessage = AggregateErrorMessage(exceptions);
            await StoreSynchronizationInfoAsync(synchronizationInfo);

            // InnerExceptions[0] exists because both callers pass a non-empty list: one adds the
            // caught exception, and the other checks Count > 0 first.
            syncResult.Exception = new AggregateException("One or more errors have occurred during data synchronization.", exceptions.AsEnumerable());
            ShowSynchronizationStatus(synchronizationChannel, "Error: " + syncResult.Exception.InnerExceptions[0].Message, syncResult.Exception);
        }
    }

}
