/*
 * A delegate event whose payload is an ISynchronizationContext.
 */
using Intersoft.Crosslight;

namespace Intersoft.AppFramework.Models
{
    public class SynchronizingEvent : DelegateEvent<ISynchronizationContext>
    {
        public SynchronizingEvent() { }
    }
}
