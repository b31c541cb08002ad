/*
 * Carries the settings for one synchronization call: the last sync date, user and tag objects, the
 * type names to sync, page index and size, mode and channel name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Data.EntityModel
{
    public class SynchronizationInfo
    {
        [DateTimeSerializationAttribute(DateTimeKind.Utc)]
        public DateTime? LastSyncDate { get; set; }

        public object UserId { get; set; }

        public object Tag { get; set; }

        public System.Collections.Generic.List<string> SyncTypes { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public string Mode { get; set; }

        public bool IncludeLastSyncDateRecords { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps this value, like ReturnSavedEntities below, out of data-contract
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
        public object InternalTag { get; set; }

        public string ChannelName { get; set; }

        [IgnoreDataMember]
        public bool? ReturnSavedEntities { get; set; }
    }
}
