/*
 * What a synchronization call does: sync data, optionally user-initiated, load local data, or load
 * it and then sync.
 */
namespace Intersoft.AppFramework
{
    public enum SynchronizeAction
    {
        SyncData,
        SyncDataUserInitiated,
        LoadLocalData,
        LoadLocalDataFollowedWithSyncData
    }
}
