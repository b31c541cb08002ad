/*
 * Event type whose payload is a synchronization result; it adds no members.
 */
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;

namespace Intersoft.AppFramework.Models
{
    public class SynchronizedEvent : DelegateEvent<ISynchronizationResult>
    {

    }
}
