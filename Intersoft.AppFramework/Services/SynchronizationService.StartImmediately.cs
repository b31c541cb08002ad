using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Services.Social;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.Services
{
    /// <summary>
    /// Defines the synchronization service.
    /// </summary>
    public partial class SynchronizationService : ISynchronizationService, IService
    {
        #region Methods
#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SyncInfoAndLocalData.cs
        /// <inheritdoc/>
        public async Task SynchronizeDataAsync(
            SynchronizationChannel synchronizationChannel, SynchronizeAction synchronizeAction = SynchronizeAction.SyncData)
        {
            if (synchronizeAction == SynchronizeAction.LoadLocalData ||
                synchronizeAction == SynchronizeAction.LoadLocalDataFollowedWithSyncData)
            {
                await this.LoadLocalDataAsync(synchronizationChannel);

                // After the local load, the combined action is narrowed to SyncData so the check
                // below runs the sync step with a plain SyncData action.
                if (synchronizeAction == SynchronizeAction.LoadLocalDataFollowedWithSyncData)
                {
                    synchronizeAction = SynchronizeAction.SyncData;
                }
            }

            // LoadLocalData alone matches neither value here, so it only loads and never syncs.
            if (synchronizeAction == SynchronizeAction.SyncData ||
                synchronizeAction == SynchronizeAction.SyncDataUserInitiated)
            {
                synchronizationChannel.Action = synchronizeAction;
                await this.Start(synchronizationChannel);
            }
        }
#endif

        /// <summary>
        /// Runs a channel outside the queue. A channel already running immediately, or already
        /// running from the queue, is not started again; if it has newer pending changes it is
        /// marked pending so it runs once more after the current run ends.
        /// </summary>
        public async Task StartImmediately(SynchronizationChannel synchronizationChannel)
        {
            // A channel waiting in the queue is removed from it here, so it runs only on this
            // immediate path and not a second time when the queue reaches it.
            bool addToQueue = !this.ImmediateChannels.Contains(synchronizationChannel);
            if (addToQueue)
            {
                this.EventSource.StartChannelImmediately(synchronizationChannel);

                if (!this.RunningChannels.Contains(synchronizationChannel))
                {
                    lock (((ICollection)this.SynchronizationQueue).SyncRoot)
                    {
                        if (this.SynchronizationQueue.Contains(synchronizationChannel))
                        {
                            this.SynchronizationQueue.Remove(synchronizationChannel);
                            this.EventSource.RemoveChannelFromQueue(synchronizationChannel);
                        }
                    }
                }
                else
                {
                    addToQueue = false;

                    this.EventSource.ChannelExistInRunningChannel(synchronizationChannel);
                }
            }

            if (addToQueue)
            {
                this.ImmediateChannels.Add(synchronizationChannel);

                this.EventSource.AddChannelToImmediateChannels(synchronizationChannel);

                this.EventSource.ExecuteChannel(synchronizationChannel);
                synchronizationChannel.SynchronizationStartMode = SynchronizationStartMode.StartImmediately;

                await this.StartSynchronization(synchronizationChannel);

                // Membership in ImmediateChannels lasts only for the awaited run, so later calls
                // for this channel are treated as duplicates only while it is in flight.
                this.ImmediateChannels.Remove(synchronizationChannel);

                this.EventSource.RemoveChannelFromImmediateChannels(synchronizationChannel);
                this.EventSource.ShowPendingChannels();

                // A pending mark set during the run triggers exactly one rerun; the mark is
                // cleared before rerunning so further changes during that rerun can set it again.
                if (this.PendingChannels.Contains(synchronizationChannel))
                {
                    this.PendingChannels.Remove(synchronizationChannel);
                    this.EventSource.RemoveChannelFromPendingChannels(synchronizationChannel);

                    // DelayPendingChannel of zero or less reruns inline and awaits it; a positive
                    // value schedules the rerun on a background thread after that delay and
                    // returns without waiting.
                    if (this.DelayPendingChannel > 0)
                    {
                        this.ViewService.RunOnBackgroundThread(
                            async () => await this.StartImmediately(synchronizationChannel), this.DelayPendingChannel);
                    }
                    else
                    {
                        await this.StartImmediately(synchronizationChannel);
                    }
                }
            }
            else
            {
                // Only modes that send client changes can have newer pending changes, so other
                // modes are never marked pending.
                if (synchronizationChannel.SynchronizationMode == SynchronizationMode.TwoWay ||
                    synchronizationChannel.SynchronizationMode == SynchronizationMode.FromClient)
                {
                    if (await synchronizationChannel.HasNewerPendingChanges())
                    {
                        this.EventSource.HasNewerPendingChanges(synchronizationChannel);
                        this.EventSource.ShowPendingChannels();

                        // Guards against adding the same channel to PendingChannels twice when
                        // several calls arrive during one run.
                        if (!this.PendingChannels.Contains(synchronizationChannel))
                        {
                            this.PendingChannels.Add(synchronizationChannel);

                            this.EventSource.AddChannelToPendingChannels(synchronizationChannel);
                        }
                    }
                }
            }
        }

        public async Task StorePendingChangesAsync(object item)
        {
            await this.LocalDataRepository.InsertAsync(item, true);
        }

        /// <summary>
        /// Same action handling as SynchronizeDataAsync, but the sync step goes through
        /// StartImmediately instead of the queue.
        /// </summary>
        public async Task StartImmediately(
            SynchronizationChannel synchronizationChannel, SynchronizeAction synchronizeAction = SynchronizeAction.SyncData)
        {
            if (synchronizeAction == SynchronizeAction.LoadLocalData ||
                synchronizeAction == SynchronizeAction.LoadLocalDataFollowedWithSyncData)
            {
                await this.LoadLocalDataAsync(synchronizationChannel);

                if (synchronizeAction == SynchronizeAction.LoadLocalDataFollowedWithSyncData)
                {
                    synchronizeAction = SynchronizeAction.SyncData;
                }
            }

            if (synchronizeAction == SynchronizeAction.SyncData ||
                synchronizeAction == SynchronizeAction.SyncDataUserInitiated)
            {
                synchronizationChannel.Action = synchronizeAction;
                await this.StartImmediately(synchronizationChannel);
            }
        }

        /// <summary>
        /// Called after a channel run ends. It clears the channel from every tracking collection
        /// and then decides whether to rerun pending work, advance the queue or retry. Being async
        /// void, exceptions thrown here are not returned to the caller.
        /// </summary>
        internal async void RunAfterSynchronization(SynchronizationChannel synchronizationChannel)
        {
            bool channelExistInRunningChannel = false,
                 channelExistInImmediateChannel = false;

            if (this.RunningChannels.Contains(synchronizationChannel))
            {
                this.RunningChannels.Remove(synchronizationChannel);
                channelExistInRunningChannel = true;
            }

            if (this.ImmediateChannels.Contains(synchronizationChannel))
            {
                this.ImmediateChannels.Remove(synchronizationChannel);
                channelExistInImmediateChannel = true;
            }

            lock (((ICollection)this.SynchronizationQueue).SyncRoot)
            {
                if (this.SynchronizationQueue.Contains(synchronizationChannel))
                {
                    this.SynchronizationQueue.Remove(synchronizationChannel);
                }
            }

            // A channel found in neither running nor immediate collections was already handled, so
            // no rerun or retry happens for it.
            if (channelExistInRunningChannel || channelExistInImmediateChannel)
            {
                bool channelExistInQueue = false;

                if (this.PendingChannels.Contains(synchronizationChannel))
                {
                    channelExistInQueue = true;

                    await this.StartImmediately(synchronizationChannel);
                }

                // Only a run that came from the queue advances the queue. The queue is checked
                // first so a channel re-queued in the meantime is not also retried.
                if (channelExistInRunningChannel)
                {
                    channelExistInQueue = this.SynchronizationQueue.Contains(synchronizationChannel);

                    this.RunSynchronizationQueue();
                }

                // A channel that will run again anyway, as pending or queued, is not retried, so
                // it never runs twice.
                if (!channelExistInQueue && synchronizationChannel.AutoRetry)
                {
                    // CurrentRetry counts up to MaximumRetry. With MaximumRetry 3, three retries
                    // happen and the next call resets the count to 0 without retrying. The retry
                    // uses the same start path as the failed run.
                    if (synchronizationChannel.CurrentRetry < synchronizationChannel.MaximumRetry)
                    {
                        synchronizationChannel.CurrentRetry++;

                        if (synchronizationChannel.SynchronizationStartMode ==
                            SynchronizationStartMode.Start)
                        {
                            await this.Start(synchronizationChannel);
                        }
                        else if (synchronizationChannel.SynchronizationStartMode ==
                                 SynchronizationStartMode.StartImmediately)
                        {
                            await this.StartImmediately(synchronizationChannel);
                        }
                    }
                    else
                    {
                        synchronizationChannel.CurrentRetry = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Continues the smart paging syncronization.
        /// </summary>
        /// <param name="syncInfo">The synchronization information.</param>
        /// <param name="channelSyncInfo">The channel sync information.</param>
        /// <param name="pendingChanges">The pending changes.</param>
        /// <param name="synchronizationInfo">The synchronization user information.</param>
        /// <param name="synchronizationChannel">Synchronization channel.</param>
        /// <param name="action">The action.</param>
        /// <param name="exceptions">The exceptions.</param>
        /// <param name="pagedSynchronizationResults">The paged synchronization results.</param>
        /// <param name="finalizeUnsyncNewDeletedItems">if set to <c>true</c> finalize unsync new deleted items.</param>
        /// <returns>Awaitable task object holding result of this operation.</returns>
        internal async Task<ISynchronizationResult> ExecuteSynchronizeDataAsyncFromSmartPaging(
            SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo,
            ChannelSyncInfo channelSyncInfo, IEnumerable<IEntity> pendingChanges, SynchronizationInfo syncInfo, List<Exception> exceptions, List<ISynchronizationResult> pagedSynchronizationResults,
            bool finalizeUnsyncNewDeletedItems)
        {
            try
            {
                // The last server sync date becomes the lower bound for this request, so the
                // server returns only changes made since the last successful sync.
                syncInfo.LastSyncDate = channelSyncInfo.LastServerSyncingDate;
                channelSyncInfo.LastClientSyncingDate = DateTime.Now;
                // The Synchronizing state and the client date are saved before the core call, so
                // an interrupted run leaves this state on record.
                channelSyncInfo.State = SynchronizationState.Synchronizing;

                // Save LastClientSyncingDate before synchronization
                await this.StoreSynchronizationInfoAsync(synchronizationInfo);

                ISynchronizationResult result = await this.ExecuteSynchronizeDataCoreAsync(
                    synchronizationChannel, action, synchronizationInfo, channelSyncInfo, pendingChanges, 
                    syncInfo, exceptions, pagedSynchronizationResults, finalizeUnsyncNewDeletedItems);

                // The core call can return null; an empty result keeps subscribers and callers
                // from receiving null.
                if (result == null)
                {
                    result = new Models.SynchronizationResult()
                    {
                        FetchedEntities = new List<object>()
                    };
                }

                result.ChannelName = synchronizationChannel.Name;

                result.SynchronizeAction = action;
                // Only SyncDataUserInitiated marks the result as user initiated, so subscribers
                // can tell manual runs from automatic ones.
                result.IsUserInitiated = (action == SynchronizeAction.SyncDataUserInitiated);

                this.PublishEvent(result);

                return result;
            }
            catch (Exception exc)
            {
                this.LogSynchronizationError(exc, "ExecuteSynchronizeDataAsyncFromSmartPaging");
                // Rethrowing with throw exc resets the exception's stack trace to this method.
                throw exc;
            }
        }
        #endregion
    }
}
