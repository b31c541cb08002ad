/*
 * Keeps per-user synchronization records and resolves lookups that go from user to channel to
 * type. Each Get method walks down through UserSyncInfo and ChannelSyncInfo and creates any
 * missing record at each level, so a lookup also grows the tree. Clone deep-copies every user
 * record under the list's lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.Models
{
    public class SynchronizationUserInfo : ModelBase
    {
        private List<UserSyncInfo> _lastUserSyncDate;

        public SynchronizationUserInfo()
        {
            LastUserSyncDate = new List<UserSyncInfo>();
        }

        public List<UserSyncInfo> LastUserSyncDate
        {
            get { return _lastUserSyncDate; }
            set
            {
                if (!ReferenceEquals(_lastUserSyncDate, value))
                {
                    _lastUserSyncDate = value;
                    OnPropertyChanged("LastUserSyncDate");
                }
            }
        }

        public ChannelSyncInfo GetChannelSyncInfo(string userId, string channelName)
        {
            UserSyncInfo info = GetUserSyncInfo(userId);
            return info?.GetChannelSyncInfo(channelName);
        }

        /// <summary>
        /// Returns the channel's LastServerSyncingDate, not LastServerSyncedDate. With the default
        /// empty channel name it resolves, or creates, a channel whose name is the empty string; a
        /// newly created channel yields null.
        /// </summary>
        public DateTime? GetLastSyncDate(string userId, string channelName = "")
        {
            ChannelSyncInfo info = GetChannelSyncInfo(userId, channelName);
            return info?.LastServerSyncingDate;
        }

        public TypeSyncInfo GetTypeSyncInfo(string userId, string channelName, string typeName)
        {
            ChannelSyncInfo info = GetChannelSyncInfo(userId, channelName);
            return info?.GetTypeSyncInfo(typeName);
        }

        /// <summary>
        /// Finds or creates the user record under the list lock, matching UserId with ordinal
        /// string equality, so the result is never null.
        /// </summary>
        public UserSyncInfo GetUserSyncInfo(string userId)
        {
            lock (((ICollection) LastUserSyncDate).SyncRoot)
            {
                UserSyncInfo result = LastUserSyncDate.FirstOrDefault(o => o.UserId == userId);
                if (result == null)
                {
                    result = new UserSyncInfo
                    {
                        UserId = userId
                    };

                    LastUserSyncDate.Add(result);
                }

                return result;
            }
        }

        public object Clone()
        {
            var info = new SynchronizationUserInfo();
            lock (((ICollection) LastUserSyncDate).SyncRoot)
            {
                foreach (var o in LastUserSyncDate)
                {
                    var clone = o.Clone() as UserSyncInfo;
                    if (clone != null)
                        info.LastUserSyncDate.Add(clone);
                }
            }

            return info;
        }
    }
}
