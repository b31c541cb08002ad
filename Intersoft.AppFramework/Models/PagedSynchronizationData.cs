/*
 * Carries one synchronization page's channel, entity type, paging position and the server's total
 * item count to event subscribers.
 */
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework.Models
{
    public class PagedSynchronizationData
    {
        public string ChannelName { get; set; }
        public string EntityType { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int TotalItemCount { get; set; }
    }
}
