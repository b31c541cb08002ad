/*
 * Chooses whether synchronization loads all data or only part of it.
 */
namespace Intersoft.AppFramework
{
    public enum DataSynchronizationMode
    {
        LoadAll,
        LoadPartial
    }
}
