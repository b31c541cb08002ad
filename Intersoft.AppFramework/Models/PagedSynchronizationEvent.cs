/*
 * Event under which SynchronizeData publishes page data after each successful synchronization.
 */
using Intersoft.Crosslight;

namespace Intersoft.AppFramework.Models
{
    public class PagedSynchronizationEvent : DelegateEvent<PagedSynchronizationData>
    {
        
    }
}
