/*
 * Selects how invalid pending changes are dealt with: Automatic or None.
 */
namespace Intersoft.AppFramework
{
    public enum InvalidPendingChangesStrategy
    {
        Automatic,
        None
    }
}
