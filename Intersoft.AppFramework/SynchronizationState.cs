/*
 * States of synchronization: ready, running, or last run succeeded or failed.
 */
namespace Intersoft.AppFramework
{
    public enum SynchronizationState
    {
        Ready,
        Synchronizing,
        LastSyncSuccess,
        LastSyncFailed
    }
}
