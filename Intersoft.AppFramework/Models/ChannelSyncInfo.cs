/*
 * Records synchronization progress for one named channel, along with a list of per-type records.
 * It keeps client and server timestamps for saving and syncing, fetch counts, the last error text
 * and a state. Each property setter stores a value only when it differs from the current one, then
 * raises PropertyChanged through ModelBase, so bound views refresh only on real changes.
 * GetTypeSyncInfo finds or creates a per-type record under a lock on the Types list. Clone builds
 * a deep copy under the same lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// ModelBase supplies change notification here; the validation errors and property bag it also
    /// holds are not used by this class and are not copied by Clone.
    /// </summary>
    public class ChannelSyncInfo : ModelBase
    {
        private string _channelName;
        private DateTime? _lastClientSavedDate;
        private DateTime? _lastClientSavingDate;
        private DateTime? _lastClientSyncedDate;
        private DateTime? _lastClientSyncingDate;
        private DateTime? _lastServerSavedDate;
        private DateTime? _lastServerSavingDate;
        private DateTime? _lastServerSyncedDate;
        private DateTime? _lastServerSyncingDate;
        /// <summary>
        /// The fetch counts are nullable too, so a change from null to 0 raises PropertyChanged,
        /// while assigning null over null does not.
        /// </summary>
        private int? _lastFetchedEntities;
        private int? _totalFetchedEntities;
        private string _lastSyncErrorMessage;
        private SynchronizationState _state;
        private List<TypeSyncInfo> _types;

        /// <summary>
        /// Starts with an empty, non-null Types list so that GetTypeSyncInfo and Clone can lock on
        /// it straight away, and assigns State through its setter.
        /// </summary>
        public ChannelSyncInfo()
        {
            Types = new List<TypeSyncInfo>();
            State = SynchronizationState.Ready;
        }

        public string ChannelName
        {
            get { return _channelName; }
            set
            {
                if (_channelName != value)
                {
                    _channelName = value;
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        public DateTime? LastClientSavedDate
        {
            get { return _lastClientSavedDate; }
            set
            {
                // This is a lifted nullable comparison: null against a date counts as a change,
                // and two nulls do not. DateTime equality compares ticks only, so values that
                // differ only in Kind count as unchanged.
                if (_lastClientSavedDate != value)
                {
                    _lastClientSavedDate = value;
                    OnPropertyChanged("LastClientSavedDate");
                }
            }
        }

        public DateTime? LastClientSavingDate
        {
            get { return _lastClientSavingDate; }
            set
            {
                if (_lastClientSavingDate != value)
                {
                    _lastClientSavingDate = value;
                    OnPropertyChanged("LastClientSavingDate");
                }
            }
        }

        public DateTime? LastClientSyncedDate
        {
            get { return _lastClientSyncedDate; }
            set
            {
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

        public DateTime? LastServerSavedDate
        {
            get { return _lastServerSavedDate; }
            set
            {
                if (_lastServerSavedDate != value)
                {
                    _lastServerSavedDate = value;
                    OnPropertyChanged("LastServerSavedDate");
                }
            }
        }

        public DateTime? LastServerSavingDate
        {
            get { return _lastServerSavingDate; }
            set
            {
                if (_lastServerSavingDate != value)
                {
                    _lastServerSavingDate = value;
                    OnPropertyChanged("LastServerSavingDate");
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

        public string LastSyncErrorMessage
        {
            get { return _lastSyncErrorMessage; }
            set
            {
                if (_lastSyncErrorMessage != value)
                {
                    _lastSyncErrorMessage = value;
                    OnPropertyChanged("LastSyncErrorMessage");
                }
            }
        }

        public SynchronizationState State
        {
            get { return _state; }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    OnPropertyChanged("State");
                }
            }
        }

        public List<TypeSyncInfo> Types
        {
            get { return _types; }
            set
            {
                // Compares by reference, so assigning a different list with the same contents
                // still raises PropertyChanged, while adding items to the current list raises
                // nothing.
                if (!ReferenceEquals(_types, value))
                {
                    _types = value;
                    OnPropertyChanged("Types");
                }
            }
        }

        /// <summary>
        /// Returns the record for typeName, appending a new one on the first request for that name.
        /// The result is never null, and repeated calls with the same name return the same
        /// instance; names that differ only in case get separate records.
        /// </summary>
        public TypeSyncInfo GetTypeSyncInfo(string typeName)
        {
            // Holding the list's SyncRoot makes the lookup and the add one step for all callers
            // that take this lock, so two threads asking for a new name cannot both append a
            // record.
            lock (((ICollection) Types).SyncRoot)
            {
                // FirstOrDefault returns the earliest match, and a null typeName matches a record
                // whose TypeName is null.
                TypeSyncInfo result = Types.FirstOrDefault(o => o.TypeName == typeName);
                if (result == null)
                {
                    result = new TypeSyncInfo
                    {
                        TypeName = typeName
                    };

                    Types.Add(result);
                }

                return result;
            }
        }

        /// <summary>
        /// The new instance has no subscribers yet, so setting its properties here runs no
        /// handlers. Its constructor gives it its own Types list. The result is typed as object, so
        /// callers must cast it.
        /// </summary>
        public object Clone()
        {
            var info = new ChannelSyncInfo
            {
                ChannelName = ChannelName,
                LastClientSavedDate = LastClientSavedDate,
                LastClientSavingDate = LastClientSavingDate,
                LastClientSyncedDate = LastClientSyncedDate,
                LastClientSyncingDate = LastClientSyncingDate,
                LastServerSavedDate = LastServerSavedDate,
                LastServerSavingDate = LastServerSavingDate,
                LastServerSyncedDate = LastServerSyncedDate,
                LastServerSyncingDate = LastServerSyncingDate,
                LastFetchedEntities = LastFetchedEntities,
                TotalFetchedEntities = TotalFetchedEntities,
                LastSyncErrorMessage = LastSyncErrorMessage,
                State = State
            };
            // Reading the list under its lock keeps a concurrent GetTypeSyncInfo from appending
            // during the foreach, which would make the enumeration throw.
            lock (((ICollection) Types).SyncRoot)
            {
                foreach (var o in Types)
                {
                    // Each TypeSyncInfo is cloned rather than shared, so later edits to the copy's
                    // records never reach this instance.
                    var clone = o.Clone() as TypeSyncInfo;
                    if (clone != null)
                        info.Types.Add(clone);
                }
            }

            return info;
        }
    }
}
