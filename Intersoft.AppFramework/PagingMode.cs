/*
 * Chooses between Smart and Default paging.
 */
namespace Intersoft.AppFramework
{
    public enum PagingMode
    {
        Smart,
        Default,
    }
}
