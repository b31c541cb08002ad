using System;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A synchronization channel with the time it last synchronized for the signed-in account.
    /// </summary>
    public class SyncChannelItem
    {
        public SyncChannelItem(string name, DateTime? lastSyncDate, Intersoft.AppFramework.Models.ChannelSyncInfo info)
        {
            this.Name = name;
            this.LastSyncDate = lastSyncDate;
            this.Info = info;
        }

        /// <summary>
        /// The channel's synchronization times; null for the whole account.
        /// </summary>
        public Intersoft.AppFramework.Models.ChannelSyncInfo Info { get; private set; }

        public string Name { get; private set; }

        public DateTime? LastSyncDate { get; private set; }

        public string LastSyncText
        {
            get { return this.LastSyncDate.HasValue ? this.LastSyncDate.Value.ToLocalTime().ToString("g") : "Never"; }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
