/*
 * Lists the ways data can be brought in: a load or refresh, each also in incremental form, a
 * synchronization, or a filter.
 */
namespace Intersoft.AppFramework
{
    public enum DataLoadingMode
    {
        Load,
        LoadIncremental,
        Refresh,
        RefreshIncremental,
        Synchronize,
        Filter
    }
}
