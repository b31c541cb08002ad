/*
 * Coordinates synchronization of the types in SynchronizationTypes between a local data repository
 * and a synchronization repository. Channels are registered, looked up by name or type, and
 * started with or without a SynchronizeAction, either through Start or through StartImmediately.
 * They can then be stopped and unregistered, by name or by channel. Pending changes can be stored
 * or removed, and local data can be loaded or synchronized with an optional
 * LocalTypeQueryDefinition.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.Logging;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.Services
{
    public interface ISynchronizationService : IService
    {
        LocalTypeQueryDefinition DefaultQueryDefinition { get; set; }
        IEntityContainer EntityContainer { get; }
        InvalidPendingChangesStrategy InvalidPendingChangesStrategy { get; set; }
        ILocalDataRepository LocalDataRepository { get; }
        bool ShowStatus { get; set; }
        ISynchronizationRepository SynchronizationRepository { get; }
        Type[] SynchronizationTypes { get; set; }
        /// <summary>
        /// Both channel limits are plain ints; no range is enforced at this level.
        /// </summary>
        int MaximumConcurrentChannel { get; set; }
        int DelayPendingChannel { get; set; }
        Task ClearSynchronizationInfoAsync();
        SynchronizationChannel GetSynchronizationChannel(string name);
        SynchronizationChannel GetSynchronizationChannel(Type type);
        /// <summary>
        /// Synchronization info comes back as a SynchronizationUserInfo, and
        /// ClearSynchronizationInfoAsync is its reset counterpart.
        /// </summary>
        Task<SynchronizationUserInfo> GetSynchronizationInfoAsync();
        Task LoadLocalDataAsync(LocalTypeQueryDefinition queryDefinition = null);
        void RegisterSynchronizationChannel(SynchronizationChannel synchronizationChannel);
        Task RemovePendingChangesAsync(IEnumerable items);
        Task Start(SynchronizationChannel synchronizationChannel);
        Task Start(SynchronizationChannel synchronizationChannel, SynchronizeAction synchronizeAction);
        Task StartImmediately(SynchronizationChannel synchronizationChannel);
        Task StartImmediately(SynchronizationChannel synchronizationChannel, SynchronizeAction synchronizeAction);
        void Stop(SynchronizationChannel synchronizationChannel);
        Task StorePendingChangesAsync(object item);
        /// <summary>
        /// Called with no arguments, this uses SyncData and passes a null query definition.
        /// </summary>
        Task SynchronizeDataAsync(SynchronizeAction synchronizeAction = SynchronizeAction.SyncData, LocalTypeQueryDefinition queryDefinition = null);
        void UnregisterSynchronizationChannel(string name);
        void UnregisterSynchronizationChannel(SynchronizationChannel synchronizationChannel);
    }
}
