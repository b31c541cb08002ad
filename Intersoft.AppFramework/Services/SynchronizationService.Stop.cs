using System.Collections;

namespace Intersoft.AppFramework.Services
{
    public partial class SynchronizationService
    {
        bool IsSynchronizationRunning(SynchronizationChannel synchronizationChannel)
        {
            return RunningChannels.Contains(synchronizationChannel);
        }

        // Nothing runs the channel again once its current run ends: its queued and pending runs are dropped.
        void SynchronizebeforeStop(SynchronizationChannel synchronizationChannel)
        {
            lock (((ICollection)SynchronizationQueue).SyncRoot)
            {
                SynchronizationQueue.Remove(synchronizationChannel);
            }

            PendingChannels.Remove(synchronizationChannel);
        }

        void ResetSynchronizationChannel(SynchronizationChannel synchronizationChannel)
        {
            RunningChannels.Remove(synchronizationChannel);
            synchronizationChannel.CurrentRetry = 0;
            synchronizationChannel.Action = null;
        }
    }
}
