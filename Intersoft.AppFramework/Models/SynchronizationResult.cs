using System;
using System.Collections.Generic;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// Extends the save result with channel, fetch, timing and paging details of one sync run.
    /// </summary>
    public class SynchronizationResult : SaveResult, ISynchronizationResult
    {
        public SynchronizationResult()
        {
            // Only DeletedEntities gets a list. FetchedEntities and PagedEntities start null, so
            // check them before adding.
            DeletedEntities = new List<object>();
        }
        public string ChannelName { get; set; }
        public List<object> DeletedEntities { get; set; }
        public List<object> FetchedEntities { get; set; }
        public AggregateException Exception { get; set; }
        public SynchronizeAction SynchronizeAction { get; set; }
        public bool IsUserInitiated { get; set; }
        /// <summary>
        /// The four dates are nullable and default to null.
        /// </summary>
        public DateTime? LastSyncingDate { get; set; }
        public DateTime? LastSyncedDate { get; set; }
        public DateTime? LastSavingDate { get; set; }
        public DateTime? LastSavedDate { get; set; }
        public int TotalItemCount { get; set; }
        public int PagedFetchesEntitiesCount { get; set; }
        public double PagedPercentage { get; set; }

        /// <summary>
        /// Gets or sets the paged type.
        /// </summary>
        /// <value>The type of the PagedType.</value>
        public string PagedType { get; set; }

        /// <summary>
        /// Gets or sets the paged entities.
        /// </summary>
        /// <value>The entities that has been paged.</value>
        public List<PagingEntityModel> PagedEntities { get; set; }

        /// <summary>
        /// Gets or sets the name of the service.
        /// </summary>
        /// <value>The name of the service.</value>
        public string ServiceName { get; set; }

    }
}
