/*
 * Classifies a synchronization failure as arising in local loading, in data sync, or as unknown.
 */
namespace Intersoft.AppFramework
{
    public enum SynchronizeExceptionKind
    {
        LoadLocalData,
        SyncData,
        Unknown
    }
}
