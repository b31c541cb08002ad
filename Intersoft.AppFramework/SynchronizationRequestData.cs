/*
 * Holds a cancellation source together with a SynchronizationInfo; it carries data only.
 */
using Intersoft.Crosslight.Data.EntityModel;
using System.Threading;

namespace Intersoft.AppFramework
{
    public class SynchronizationRequestData
    {
        public CancellationTokenSource CancelToken { get; set; }

        public Intersoft.Crosslight.Data.EntityModel.SynchronizationInfo Info { get; set; }
    }
}
