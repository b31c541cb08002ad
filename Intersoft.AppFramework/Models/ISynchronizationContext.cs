/*
 * Exposes, read-only, what a synchronization run is given: its channel, its info and the pending
 * entity changes.
 */
using Intersoft.Crosslight.Data.EntityModel;
using System.Collections.Generic;

namespace Intersoft.AppFramework.Models
{
    public interface ISynchronizationContext
    {
        SynchronizationChannel Channel { get; }
        SynchronizationInfo Info { get; }
        IEnumerable<IEntity> PendingChanges { get; }
    }
}
