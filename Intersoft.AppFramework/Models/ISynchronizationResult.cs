/*
 * Extends a save result with the outcome of a synchronization run. It carries the channel and
 * service names, the fetched and deleted entities and any aggregated exception. It also records
 * whether the user started the run, nullable saving and syncing timestamps, the action taken, the
 * total item count, paging progress and key mappings.
 */
using Intersoft.Crosslight.Data.EntityModel;
using System;
using System.Collections.Generic;

namespace Intersoft.AppFramework.Models
{
    public interface ISynchronizationResult : ISaveResult
    {
        string ChannelName { get; set; }
        List<object> DeletedEntities { get; set; }
        /// <summary>
        /// An AggregateException can hold several failures from one run together.
        /// </summary>
        AggregateException Exception { get; set; }
        List<object> FetchedEntities { get; set; }
        bool IsUserInitiated { get; set; }
        DateTime? LastSavedDate { get; set; }
        DateTime? LastSavingDate { get; set; }
        DateTime? LastSyncedDate { get; set; }
        DateTime? LastSyncingDate { get; set; }
        SynchronizeAction SynchronizeAction { get; set; }
        int TotalItemCount { get; set; }
        int PagedFetchesEntitiesCount { get; set; }
        double PagedPercentage { get; set; }
        string PagedType { get; set; }
        List<PagingEntityModel> PagedEntities { get; set; }
        IList<KeyMapping> KeyMappings { get; set; }
        string ServiceName { get; set; }
    }
}
