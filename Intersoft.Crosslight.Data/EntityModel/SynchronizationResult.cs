/*
 * Extends the save result with the fetched entities, save and sync timestamps, a total item count
 * and a list of paged counts.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Pairs a type name with a count and is the element type of PagedEntities.
    /// </summary>
    public class PagingEntityModel
    {
        public string Type { get; set; }

        public int Count { get; set; }
    }


    public class SynchronizationResult : SaveResult
    {
        public List<object> FetchedEntities { get; set; }

        public DateTime? LastSavedDate { get; set; }

        public DateTime? LastSavingDate { get; set; }

        public DateTime? LastSyncedDate { get; set; }

        public DateTime? LastSyncingDate { get; set; }
        
        public int TotalItemCount { get; set; }

        public List<PagingEntityModel> PagedEntities { get; set; }
    }
}
