using Intersoft.Crosslight.Data.EntityModel;
using System.Collections.Generic;

namespace Intersoft.AppFramework.Models
{
    /// <summary>
    /// Fixes its three values at construction; the private setters stop outside code from changing
    /// them afterwards.
    /// </summary>
    public class SynchronizationContext : ISynchronizationContext
    {
        /// <summary>
        /// Stores the references exactly as given, with no null checks. The pending-changes
        /// sequence is kept as the same object, not copied.
        /// </summary>
        public SynchronizationContext(SynchronizationChannel channel, IEnumerable<IEntity> pendingChanges, SynchronizationInfo info)
        {
            Channel = channel;
            PendingChanges = pendingChanges;
            Info = info;
        }

        public SynchronizationChannel Channel { get; private set; }

        public SynchronizationInfo Info { get; private set; }

        public IEnumerable<IEntity> PendingChanges { get; private set; }
    }
}
