/*
 * Holds pending entities together with a flag about unsynchronized new or deleted items.
 */
using Intersoft.Crosslight.Data.EntityModel;
using System.Collections.Generic;

namespace Intersoft.AppFramework
{
    class PendingChangesResult
    {
        internal IEnumerable<IEntity> Items { get; set; }

        internal bool HasUnsyncNewDeletedItems { get; set; }
    }
}
