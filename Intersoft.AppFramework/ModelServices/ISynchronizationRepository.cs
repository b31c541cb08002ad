/*
 * Synchronizes a set of entities under a SynchronizationInfo and returns an
 * ISynchronizationResult. The synchronization source and the optimistic-concurrency strategy are
 * settable, while the entity container is read-only.
 */
using System.Collections;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    public interface ISynchronizationRepository
    {
        IEntityContainer EntityContainer { get;  }
        OptimisticConcurrencyStrategy OptimisticConcurrencyStrategy { get; set; }
        string SynchronizationSource { get; set; }
        Task<ISynchronizationResult> SynchronizeData(IEnumerable entities, SynchronizationInfo info);
    }
}
