/*
 * Runs queued synchronization channels under a concurrency cap, saves synchronization user info as
 * JSON, and gathers local pending changes before a sync. RunSynchronizationQueueCore moves the
 * head of SynchronizationQueue into RunningChannels, awaits StartSynchronization, then calls
 * RunSynchronizationQueue again; a channel found in PendingChannels afterwards is restarted first,
 * at once or after DelayPendingChannel. StoreSynchronizationInfoAsync serializes under
 * serializationLock and retries after a one-second wait whenever the write reports failure.
 * PreparePendingChanges loads pending entities, clears those older than the last server save,
 * stamps sync dates and turns deletes into logical deletes, adding failures to the caller's
 * exception list instead of throwing.
 */
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Mobile;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

#pragma warning disable 4014
namespace Intersoft.AppFramework.Services
{
public partial class SynchronizationService : ISynchronizationService, IService
{
    /// <summary>
    /// Declared async void, so callers cannot await it or see its failures; every exception is
    /// caught and logged below. Each call starts at most one channel.
    /// </summary>
    protected virtual async void RunSynchronizationQueueCore()
    {
        try
        {
            // A zero or negative cap would never let a channel run, so it is rejected; the throw
            // lands in the catch below and is only logged.
            if (MaximumConcurrentChannel <= 0)
            {
                throw new Exception("MaximumConcurrentChannel should be larger than 0.");
            }

            EventSource.RunSynchronizationQueue();

            // At the cap nothing is dequeued: with a cap of 1 and one running channel, the call
            // returns without doing anything.
            if (RunningChannels.Count < MaximumConcurrentChannel)
            {
                SynchronizationChannel synchronizationChannel = null;
                // Reading and removing the head under the list's SyncRoot makes both steps one
                // unit, so two calls cannot take the same channel.
                lock (((ICollection)SynchronizationQueue).SyncRoot)
                {
                    if (SynchronizationQueue.Count > 0)
                    {
                        synchronizationChannel = SynchronizationQueue[0];
                        SynchronizationQueue.RemoveAt(0);
                    }
                }

                // Null means the queue was empty, and the method ends without calling
                // RunSynchronizationQueue again.
                if (synchronizationChannel != null)
                {
                    RunningChannels.Add(synchronizationChannel);
                    EventSource.AddChannelToRunningChannels(synchronizationChannel);
                    EventSource.RemoveChannelFromQueue(synchronizationChannel);

                    synchronizationChannel.SynchronizationStartMode = SynchronizationStartMode.Start;
                    EventSource.ExecuteChannel(synchronizationChannel);

                    // The channel stays in RunningChannels for the whole await, so it counts
                    // against MaximumConcurrentChannel until the run ends.
                    await StartSynchronization(synchronizationChannel);

                    RunningChannels.Remove(synchronizationChannel);
                    EventSource.RemoveChannelFromRunningChannels(synchronizationChannel);

                    EventSource.ShowPendingChannels();
                    // A channel in PendingChannels is taken out of that list and started again
                    // through StartImmediately before the queue moves on.
                    if (PendingChannels.Contains(synchronizationChannel))
                    {
                        PendingChannels.Remove(synchronizationChannel);
                        EventSource.StartPendingChannel(synchronizationChannel);

                        // A positive delay hands the restart and the next queue pass to a
                        // background thread; this call then returns without waiting for either.
                        if (DelayPendingChannel > 0)
                        {
                            ViewService.RunOnBackgroundThread(async () =>
                            {
                                await this.StartImmediately(synchronizationChannel);
                                this.RunSynchronizationQueue();
                            }, DelayPendingChannel);
                        }
                        else
                        {
                            await StartImmediately(synchronizationChannel);
                            RunSynchronizationQueue();
                        }
                    }
                    else
                    {
                        RunSynchronizationQueue();
                    }
                }
            }
        }
        catch (KeyNotFoundException ex)
        {
            LogSynchronizationError(ex, "RunSynchronizationQueueCore");
        }
        catch (Exception ex)
        {
            LogSynchronizationError(ex, "RunSynchronizationQueueCore");
        }
    }

    protected virtual async Task StoreSynchronizationInfoAsync(SynchronizationUserInfo synchronizationInfo)
    {
        try
        {
            ILocalStorageService storage = LocalStorageService;
            var serializationOptions = new JsonSerializationOptions
            {
                DateTimeSerializationMode = this.DateTimeSynchronizationMode
            };
            string location = GetSynchronizationInfoName();

            SynchronizationUserInfo copy = synchronizationInfo.Clone() as SynchronizationUserInfo;
            // If Clone does not yield a SynchronizationUserInfo, nothing is written and no retry
            // happens.
            if (copy != null)
            {
                string xmlSyncInfo = string.Empty;
                // SimpleJson calls from different threads are kept from running at the same time
                // by serializationLock.
                lock (serializationLock)
                {
                    xmlSyncInfo = SimpleJson.SerializeObject(copy, serializationOptions);
                }

                if (await storage.WriteTextFileAsync(xmlSyncInfo, location,
                                                    LocalDatabaseLocation, FileWriteMode.Overwrite))
                    EventSource.StoreSynchronizationInfo(location, LocalDatabaseLocation, xmlSyncInfo);
                else
                {
                    // A false result from the write waits one second and calls this method again
                    // with the original object; there is no retry limit.
                    await System.Threading.Tasks.Task.Delay(1000);
                    await StoreSynchronizationInfoAsync(synchronizationInfo);
                }
            }
        }
        catch (Exception ex)
        {
            // The error is logged and then rethrown to the caller.
            LogSynchronizationError(ex, "StoreSynchronizationInfoAsync");
            throw ex;
        }
    }

    /// <summary>
    /// Items is null when the mode is neither TwoWay nor FromClient, or when a failure happens
    /// before the entities are prepared; errors go into exceptions rather than being thrown.
    /// </summary>
    private async Task<PendingChangesResult> PreparePendingChanges(SynchronizationChannel synchronizationChannel,
                                                    Models.ChannelSyncInfo channelSyncInfo, List<Exception> exceptions)
    {
        PendingChangesResult result = new PendingChangesResult();
        IEnumerable<IEntity> localPendingChanges = null;
        // Local clock time serves both as the cutoff for invalid pending changes and as the value
        // stamped into each entity's synchronization property.
        DateTime serverDate = DateTime.Now;

        try
        {
            if (synchronizationChannel.SynchronizationMode == SynchronizationMode.TwoWay
                || synchronizationChannel.SynchronizationMode == SynchronizationMode.FromClient)
            {

                IEnumerable pendingChanges = await synchronizationChannel.GetPendingChangesAsync(null, true);

                if (pendingChanges.Cast<object>().Any())
                {
                    // Flags any deleted entity that has neither a LastSyncDate nor a ModifiedDate.
                    result.HasUnsyncNewDeletedItems =
                        pendingChanges.OfType<IEntity>().FirstOrDefault(o => !o.EntityAspect.LastSyncDate.HasValue && !o.EntityAspect.ModifiedDate.HasValue && o.EntityAspect.IsDeleted) != null;

                    synchronizationChannel.PendingChangesDate = synchronizationChannel.GetPendingChangesDateAsync(pendingChanges);
                }

                // Cleanup runs only with the Automatic strategy and a known LastServerSavedDate
                // earlier than now; saved at 10:00 with now at 10:05, it runs.
                if (InvalidPendingChangesStrategy == InvalidPendingChangesStrategy.Automatic
                    && channelSyncInfo.LastServerSavedDate.HasValue
                    && channelSyncInfo.LastServerSavedDate.Value
                                                < serverDate) /*local pending items that are older than the last sync date*/
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("Remove Invalid Pending Changes");
                    sb.AppendLine(string.Format("SyncInfo.LastServerSavedDate : {0} vs {1}",
                        channelSyncInfo.LastServerSavedDate.Value, serverDate));

                    IEnumerable invalidEntities = GetInvalidPendingChanges(pendingChanges,
                                                    channelSyncInfo.LastServerSavedDate.Value);
                    var removeCount = 0;
                    if (invalidEntities.OfType<IEntity>().Count() > 0)
                    {
                        // Modified entities get their changes accepted and ModifiedDate cleared,
                        // then are stored again; entities in other states are removed from pending
                        // storage and counted. Either way they are dropped from pendingChanges,
                        // which must be an IList.
                        foreach (IEntity entity in invalidEntities)
                        {
                            if (entity.EntityAspect.EntityState == EntityState.Modified)
                            {
                                entity.EntityAspect.AcceptChanges();
                                entity.EntityAspect.ModifiedDate = null;
                                await StorePendingChangesAsync(entity);
                            }
                            else
                            {
                                removeCount++;
                                await RemovePendingChangesAsync(entity);
                            }

                            ((IList)pendingChanges).Remove(entity);
                        }
                    }
                    sb.AppendLine("Remove entities : " + removeCount);

                    // Only removals are logged; entities that were only reset leave removeCount at
                    // zero and produce no log entry.
                    if (removeCount > 0)
                    {
                        Logger.Error(sb.ToString());
                    };
                }

                EntityContainer entityContainer = new EntityContainer
                {
                    PreparingPendingChanges = true,
                    EnableSynchronization = true
                };
                IList pendingChangesList = pendingChanges.Cast<object>().ToList();

                // pendingChangesList is an IList, not a List<Exception>, so this calls another
                // overload and not this method.
                await PreparePendingChanges(synchronizationChannel, channelSyncInfo, pendingChangesList);

                // Replace lets the incoming entities overwrite any matching ones the container
                // already holds.
                pendingChangesList = entityContainer.AttachEntities(pendingChangesList, EntityConflictResolution.Replace);
                localPendingChanges = entityContainer.PrepareSavedEntities();

                foreach (IEntity item in localPendingChanges)
                {
                    EntityBase entity = item as EntityBase;
                    if (entity == null)
                        continue;

                    // Entities whose type has no metadata are passed on unchanged.
                    EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType);
                    if (metadata != null)
                    {
                        if (metadata.SynchronizationProperty != null)
                            entity.SetValue(metadata.SynchronizationProperty, serverDate);

                        // A deleted entity with a bool or bool? logical-delete property is set to
                        // true and marked Modified, so it goes out as an update. Any other
                        // property type adds a NotSupportedException, and the entity stays
                        // Deleted.
                        if (entity.EntityAspect.EntityState == EntityState.Deleted
                                && metadata.LogicalDeleteProperty != null)
                        {
                            if (metadata.LogicalDeleteProperty.DataType == typeof(bool) ||
                                        metadata.LogicalDeleteProperty.DataType == typeof(bool?))
                            {
                                entity.SetValue(metadata.LogicalDeleteProperty, true);
                                entity.EntityAspect.EntityState = EntityState.Modified;
                            }
                            else
                            {
                                exceptions.Add(new NotSupportedException("The type '" + metadata.LogicalDeleteProperty.DataType + "' is not supported for logical delete property."));
                            }
                        }
                    }
                }

                // The count is taken from the attached list, not from the prepared entities that
                // are returned.
                Tracer.Log("Sync", string.Format("{0} pending changes", pendingChangesList.Count));
            }
        }
        catch (Exception ex)
        {
            // Any failure is recorded as a LoadLocalData SynchronizationException;
            // HasUnsyncNewDeletedItems may already have been set when this happens.
            exceptions.Add(new SynchronizationException("Get pending changes failed: " + ex,
                                                        SynchronizeExceptionKind.LoadLocalData));
            Tracer.Log("Sync", "Get pending changes failed: " + ex);
        }
        result.Items = localPendingChanges;

        return result;
    }
}
}
