/*
 * Groups the channel records of one user, identified by UserId, together with a LastSyncDate.
 * GetChannelSyncInfo finds or creates a channel record under a lock on the Channels list. Clone
 * builds a deep copy under that same lock, cloning each ChannelSyncInfo and, through it, each
 * TypeSyncInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.Models
{
    public class UserSyncInfo : ModelBase
    {
        private List<ChannelSyncInfo> _channels;
        /// <summary>
        /// Unlike the other dates in these records this one is not nullable, so before assignment
        /// it holds DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _lastSyncDate;
        private string _userId;

        public UserSyncInfo()
        {
            Channels = new List<ChannelSyncInfo>();
        }

        public List<ChannelSyncInfo> Channels
        {
            get { return _channels; }
            set
            {
                if (!ReferenceEquals(_channels, value))
                {
                    _channels = value;
                    OnPropertyChanged("Channels");
                }
            }
        }

        public DateTime LastSyncDate
        {
            get { return _lastSyncDate; }
            set
            {
                if (_lastSyncDate != value)
                {
                    _lastSyncDate = value;
                    OnPropertyChanged("LastSyncDate");
                }
            }
        }

        public string UserId
        {
            get { return _userId; }
            set
            {
                if (_userId != value)
                {
                    _userId = value;
                    OnPropertyChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Returns the existing channel with exactly this name or appends a new one, so repeated
        /// calls share one instance and the result is never null.
        /// </summary>
        public ChannelSyncInfo GetChannelSyncInfo(string channelName)
        {
            lock (((ICollection) Channels).SyncRoot)
            {
                ChannelSyncInfo result = Channels.FirstOrDefault(o => o.ChannelName == channelName);
                if (result == null)
                {
                    result = new ChannelSyncInfo
                    {
                        ChannelName = channelName
                    };

                    Channels.Add(result);
                }

                return result;
            }
        }

        /// <summary>
        /// The copy gets its own Channels list from its constructor, and its scalar values go
        /// through setters that have no listeners yet.
        /// </summary>
        public object Clone()
        {
            var info = new UserSyncInfo
            {
                LastSyncDate = LastSyncDate,
                UserId = UserId
            };
            lock (((ICollection) Channels).SyncRoot)
            {
                foreach (var o in Channels)
                {
                    var clone = o.Clone() as ChannelSyncInfo;
                    if (clone != null)
                        info.Channels.Add(clone);
                }
            }

            return info;
        }
    }
}
