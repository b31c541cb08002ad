/*
 * Runs one synchronization pass for a channel and manages the persisted sync info and the local
 * data around it. SynchronizeDataAsync gets the cached SynchronizationUserInfo through
 * GetSynchronizationInfoAsync, builds the local tables when none exists, and then chooses between
 * pushing pending changes and fetching first. GetSynchronizationInfoAsync keeps the deserialized
 * file in SynchronizationInfo, and ClearSynchronizationInfoAsync deletes that file and resets the
 * cache. LoadLocalDataAsync attaches stored entities to EntityContainer, and Start inserts a
 * channel into SynchronizationQueue by priority before running the queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Intersoft.AppFramework.Logging;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.SQLite;
using Intersoft.Crosslight.Logging;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.AppFramework.Services
{
  public partial class SynchronizationService : ISynchronizationService, IService
  {
    public async Task SynchronizeDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction synchronizeAction)
    {
      try
      {
        SynchronizationUserInfo synchronizationInfo = await this.GetSynchronizationInfoAsync();
        if (synchronizationInfo == null)
        {
          // No info means there was no file, an empty file or unreadable JSON, so a fresh info is
          // made and tables for every SynchronizationTypes entry are created; a table failure is
          // reported to EventSource and rethrown, ending the pass.
          synchronizationInfo = this.CreateSynchronizationInfo();
          try
          {
            await this.LocalDataRepository.CreateTablesAsync(this.SynchronizationTypes);
            this.EventSource.LocalStorageInitialized(this.SynchronizationTypes);
          }
          catch (Exception ex)
          {
            this.EventSource.LocalStorageInitializationFailed(this.SynchronizationTypes, ex);
            throw ex;
          }
        }

        // Both new and loaded info are initialized before any action check, so even non-sync
        // actions leave the info initialized.
        this.InitializeSynchronizationInfo(synchronizationInfo);

        // Actions other than the two sync actions stop here, after storage and info setup.
        if (synchronizeAction == SynchronizeAction.SyncData || synchronizeAction == SynchronizeAction.SyncDataUserInitiated)
        {
          // Any connection status except NotReachable is treated as online.
          if (Intersoft.Crosslight.ServiceProvider.GetService<IReachabilityService>().GetConnectionStatus() != NetworkConnectionStatus.NotReachable)
          {
            // Sync state is looked up by user id and then by channel name, so each user keeps
            // separate state for each channel.
            string currentUserId = this.GetCurrentUserId(synchronizationChannel, this.GetCurrentUser());
            UserSyncInfo userSyncInfo = synchronizationInfo.GetUserSyncInfo(currentUserId);
            ChannelSyncInfo channelSyncInfo = userSyncInfo.GetChannelSyncInfo(synchronizationChannel.Name);
            // This list is passed to PreparePendingChanges and then to the execute method, so both
            // add to the same error list.
            List<Exception> exceptions = new List<Exception>();

            PendingChangesResult pendingChanges = await this.PreparePendingChanges(synchronizationChannel, channelSyncInfo, exceptions);
            IEnumerable<IEntity> items = pendingChanges.Items;
            bool hasUnsyncNewDeletedItems = pendingChanges.HasUnsyncNewDeletedItems;

            // With pending items, a FromClient channel with DisableFetchData pushes at once;
            // otherwise pushing needs no unsynced new or deleted items and a channel state of
            // Ready or LastSyncSuccess, and every other case goes to ExecuteFetchDataAsync.
            if (items != null && items.Any())
            {
              if (synchronizationChannel.SynchronizationMode == SynchronizationMode.FromClient && synchronizationChannel.DisableFetchData)
              {
                this.ShowSynchronizationStatus(synchronizationChannel, string.Format("Synchronizing {0}...", synchronizationChannel.Name), null);
                await this.ExecuteSynchronizeDataAsync(synchronizationChannel, synchronizeAction, synchronizationInfo, userSyncInfo, channelSyncInfo, items, exceptions);
              }
              else if (!hasUnsyncNewDeletedItems && (channelSyncInfo.State == SynchronizationState.Ready || channelSyncInfo.State == SynchronizationState.LastSyncSuccess))
              {
                this.ShowSynchronizationStatus(synchronizationChannel, string.Format("Synchronizing {0}...", synchronizationChannel.Name), null);
                await this.ExecuteSynchronizeDataAsync(synchronizationChannel, synchronizeAction, synchronizationInfo, userSyncInfo, channelSyncInfo, items, exceptions);
              }
              else
              {
                // The fetch path shows no status here and receives hasUnsyncNewDeletedItems
                // instead of the pending items.
                await this.ExecuteFetchDataAsync(synchronizationChannel, synchronizeAction, synchronizationInfo, userSyncInfo, channelSyncInfo, exceptions, hasUnsyncNewDeletedItems);
              }
            }
            else
            {
              // With no pending items the sync still runs, and items may be null or empty here.
              this.ShowSynchronizationStatus(synchronizationChannel, string.Format("Synchronizing {0}...", synchronizationChannel.Name), null);
              await this.ExecuteSynchronizeDataAsync(synchronizationChannel, synchronizeAction, synchronizationInfo, userSyncInfo, channelSyncInfo, items, exceptions);
            }
          }
          else
          {
            // Offline is not an error: only this event is raised and the method returns normally.
            this.EventSource.NoConnection();
          }
        }
      }
      catch (Exception ex)
      {
        // Every failure is logged under this method name and then rethrown to the caller.
        this.LogSynchronizationError(ex, "SynchronizeDataAsync");
        throw ex;
      }
    }

    public async Task ClearSynchronizationInfoAsync()
    {
      ILocalStorageService localStorageService = this.LocalStorageService;
      string fileName = this.GetSynchronizationInfoName();

      // The file is deleted only if it exists, but the cache is reset either way, so the next
      // GetSynchronizationInfoAsync reads the disk again.
      if (localStorageService.IsFileExisted(fileName, this.LocalDatabaseLocation))
        await localStorageService.DeleteFileAsync(fileName, this.LocalDatabaseLocation);

      this.SynchronizationInfo = null;
    }

    public async Task<SynchronizationUserInfo> GetSynchronizationInfoAsync()
    {
      // The disk is read only while the cache is null; a loaded value is returned as is until
      // ClearSynchronizationInfoAsync resets it.
      if (this.SynchronizationInfo == null)
      {
        ILocalStorageService localStorageService = this.LocalStorageService;
        string fileName = this.GetSynchronizationInfoName();

        if (localStorageService.IsFileExisted(fileName, this.LocalDatabaseLocation))
        {
          string json = await localStorageService.ReadTextFileAsync(fileName, this.LocalDatabaseLocation);
          if (!string.IsNullOrEmpty(json))
          {
            JsonSerializationOptions jsonSerializationOptions = new JsonSerializationOptions();
            // Dates in the JSON are read using the service's DateTimeSynchronizationMode.
            jsonSerializationOptions.DateTimeSerializationMode = this.DateTimeSynchronizationMode;
            try
            {
              // The JSON is deserialized to GetSynchronizationInfoType(). The as cast gives null
              // for any other type, and parse errors are swallowed, so a bad file leaves the cache
              // null and callers treat it as a first run.
              SynchronizationUserInfo synchronizationInfo = SimpleJson.DeserializeObject(json, this.GetSynchronizationInfoType(), jsonSerializationOptions) as SynchronizationUserInfo;
              this.SynchronizationInfo = synchronizationInfo;
            }
            catch
            {
            }
          }
        }
      }

      return this.SynchronizationInfo;
    }

    public async Task LoadLocalDataAsync(LocalTypeQueryDefinition queryDefinition)
    {
      SynchronizationUserInfo synchronizationInfo = await this.GetSynchronizationInfoAsync();
      // Without sync info nothing is loaded, so a first run must go through SynchronizeDataAsync
      // before local data can be read.
      if (synchronizationInfo == null)
        return;

      ISelectResult selectResult = null;
      // A null definition loads every table in SynchronizationTypes. Otherwise each query runs in
      // turn and the rows are merged, so queries returning 3 and 5 rows give an ItemCount of 8.
      if (queryDefinition == null)
      {
        selectResult = await this.LocalDataRepository.GetAllAsync(this.SynchronizationTypes);
      }
      else
      {
        List<object> items = new List<object>();
        foreach (LocalTypeQueryDefinition.LocalQuery query in queryDefinition.Queries)
        {
          ISelectResult result = await this.LocalDataRepository.GetAllAsync(query.EntityType, new SelectParameter(query.QueryDescriptor));
          items.AddRange(result.Items.OfType<object>());
        }

        selectResult = new SelectResult();
        selectResult.Items = items;
        selectResult.ItemCount = items.Count;
      }

      if (selectResult != null)
      {
        List<EntityBase> list = new List<EntityBase>();
        foreach (object item in selectResult.Items)
        {
          EntityBase entityBase = item as EntityBase;
          // Entities marked deleted are skipped, as are items that are not EntityBase.
          if (entityBase != null && !entityBase.EntityAspect.IsDeleted)
            list.Add(entityBase);
        }

        // Changes are accepted only on attached entities that are Unchanged or Added; entities in
        // other states keep their pending state.
        foreach (object attached in this.EntityContainer.AttachEntities(list))
        {
          EntityBase entityBase = attached as EntityBase;
          if (entityBase != null && (entityBase.EntityAspect.EntityState == EntityState.Unchanged || entityBase.EntityAspect.EntityState == EntityState.Added))
            entityBase.EntityAspect.AcceptChanges();
        }
      }
    }

    public async Task RemovePendingChangesAsync(IEnumerable items)
    {
      // Deletes run one at a time, and a failure stops the loop and leaves the later items in
      // place.
      foreach (object item in items)
        await this.LocalDataRepository.DeleteAsync(item);
    }

    public async Task Start(SynchronizationChannel synchronizationChannel)
    {
      this.EventSource.StartChannel(synchronizationChannel);

      // The flag decides whether the channel is queued. A running or immediate channel is queued
      // again only when it is TwoWay or FromClient and HasNewerPendingChanges returns true, and
      // the immediate check overwrites the running check's result.
      bool flag = true;
      if (this.RunningChannels.Contains(synchronizationChannel))
      {
        flag = false;
        if (synchronizationChannel.SynchronizationMode == SynchronizationMode.TwoWay || synchronizationChannel.SynchronizationMode == SynchronizationMode.FromClient)
          flag = await synchronizationChannel.HasNewerPendingChanges();
      }

      if (this.ImmediateChannels.Contains(synchronizationChannel))
      {
        flag = false;
        if (synchronizationChannel.SynchronizationMode == SynchronizationMode.TwoWay || synchronizationChannel.SynchronizationMode == SynchronizationMode.FromClient)
          flag = await synchronizationChannel.HasNewerPendingChanges();
      }

      // A channel already waiting in the queue is never added twice.
      if (flag)
        flag = !this.SynchronizationQueue.Contains(synchronizationChannel);

      if (flag)
      {
        this.EventSource.AddChannelToQueue(synchronizationChannel);
        lock (((ICollection)this.SynchronizationQueue).SyncRoot)
        {
          int index;
          // The loop scans from the back for the last entry whose priority is greater than or
          // equal to the new one. With priorities [5,3,1] and a new 3 it stops at index 1, inserts
          // at 2 and gives [5,3,3,1]; if no entry qualifies, index ends at -1 and the channel goes
          // first.
          for (index = this.SynchronizationQueue.Count - 1; index >= 0; index--)
          {
            if (this.SynchronizationQueue[index].Priority >= synchronizationChannel.Priority)
              break;
          }

          int insertIndex = index + 1;
          // An insert index equal to Count means the channel belongs at the end, so it is
          // appended.
          if (insertIndex < this.SynchronizationQueue.Count)
            this.SynchronizationQueue.Insert(insertIndex, synchronizationChannel);
          else
            this.SynchronizationQueue.Add(synchronizationChannel);
        }

        // The queue is run after the lock is released, and only when the channel was added.
        this.RunSynchronizationQueue();
      }
    }
  }
}
