/*
 * Holds synchronization progress for one entity type within a channel: client, server and data
 * timestamps, page indices, a page total, fetch counts and the type name. Each setter stores a
 * value only when it differs from the current one, then raises PropertyChanged through ModelBase.
 * ChannelSyncInfo.GetTypeSyncInfo creates these records with TypeName set. Clone produces a flat
 * copy because the class holds no collections.
 */
using System;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// There is no constructor, so every field, TypeName included, starts null until assigned.
    /// </summary>
    public class TypeSyncInfo : ModelBase
    {
        private DateTime? _lastClientSyncedDate;
        private DateTime? _lastClientSyncingDate;
        private DateTime? _lastDataSyncedDate;
        private DateTime? _lastServerSyncedDate;
        private DateTime? _lastServerSyncingDate;
        /// <summary>
        /// The page fields are plain nullable integers; nothing here checks that an index is
        /// non-negative or below TotalPages, so callers must keep them consistent.
        /// </summary>
        private int? _lastSyncedPageIndex;
        private int? _lastSyncingPageIndex;
        private int? _totalPages;
        private int? _lastFetchedEntities;
        private int? _totalFetchedEntities;
        private string _typeName;

        public DateTime? LastClientSyncedDate
        {
            get { return _lastClientSyncedDate; }
            set
            {
                // For example, assigning null over null, or a date equal in ticks to the current
                // one, raises nothing.
                if (_lastClientSyncedDate != value)
                {
                    _lastClientSyncedDate = value;
                    OnPropertyChanged("LastClientSyncedDate");
                }
            }
        }

        public DateTime? LastClientSyncingDate
        {
            get { return _lastClientSyncingDate; }
            set
            {
                if (_lastClientSyncingDate != value)
                {
                    _lastClientSyncingDate = value;
                    OnPropertyChanged("LastClientSyncingDate");
                }
            }
        }

        public DateTime? LastDataSyncedDate
        {
            get { return _lastDataSyncedDate; }
            set
            {
                if (_lastDataSyncedDate != value)
                {
                    _lastDataSyncedDate = value;
                    OnPropertyChanged("LastDataSyncedDate");
                }
            }
        }

        public DateTime? LastServerSyncedDate
        {
            get { return _lastServerSyncedDate; }
            set
            {
                if (_lastServerSyncedDate != value)
                {
                    _lastServerSyncedDate = value;
                    OnPropertyChanged("LastServerSyncedDate");
                }
            }
        }

        public DateTime? LastServerSyncingDate
        {
            get { return _lastServerSyncingDate; }
            set
            {
                if (_lastServerSyncingDate != value)
                {
                    _lastServerSyncingDate = value;
                    OnPropertyChanged("LastServerSyncingDate");
                }
            }
        }

        public int? LastSyncedPageIndex
        {
            get { return _lastSyncedPageIndex; }
            set
            {
                // For example, moving from null to 0 raises PropertyChanged once, setting 0 again
                // raises nothing, and setting null afterwards raises it again.
                if (_lastSyncedPageIndex != value)
                {
                    _lastSyncedPageIndex = value;
                    OnPropertyChanged("LastSyncedPageIndex");
                }
            }
        }

        public int? LastSyncingPageIndex
        {
            get { return _lastSyncingPageIndex; }
            set
            {
                if (_lastSyncingPageIndex != value)
                {
                    _lastSyncingPageIndex = value;
                    OnPropertyChanged("LastSyncingPageIndex");
                }
            }
        }

        public int? TotalPages
        {
            get { return _totalPages; }
            set
            {
                if (_totalPages != value)
                {
                    _totalPages = value;
                    OnPropertyChanged("TotalPages");
                }
            }
        }

        public int? LastFetchedEntities
        {
            get { return _lastFetchedEntities; }
            set
            {
                if (_lastFetchedEntities != value)
                {
                    _lastFetchedEntities = value;
                    OnPropertyChanged("LastFetchedEntities");
                }
            }
        }

        public int? TotalFetchedEntities
        {
            get { return _totalFetchedEntities; }
            set
            {
                if (_totalFetchedEntities != value)
                {
                    _totalFetchedEntities = value;
                    OnPropertyChanged("TotalFetchedEntities");
                }
            }
        }

        public string TypeName
        {
            get { return _typeName; }
            set
            {
                // ChannelSyncInfo.GetTypeSyncInfo matches records with this same ordinal,
                // case-sensitive equality.
                if (_typeName != value)
                {
                    _typeName = value;
                    OnPropertyChanged("TypeName");
                }
            }
        }

        /// <summary>
        /// Copies all eleven fields into a new instance. They are value types or a string, so the
        /// copy shares nothing mutable, and it raises no events because it has no subscribers yet.
        /// </summary>
        public object Clone()
        {
            return new TypeSyncInfo
            {
                LastClientSyncedDate = LastClientSyncedDate,
                LastClientSyncingDate = LastClientSyncingDate,
                LastDataSyncedDate = LastDataSyncedDate,
                LastServerSyncedDate = LastServerSyncedDate,
                LastServerSyncingDate = LastServerSyncingDate,
                LastSyncedPageIndex = LastSyncedPageIndex,
                LastSyncingPageIndex = LastSyncingPageIndex,
                LastFetchedEntities = LastFetchedEntities,
                TotalFetchedEntities = TotalFetchedEntities,
                TotalPages = TotalPages,
                TypeName = TypeName
            };
        }
    }
}
