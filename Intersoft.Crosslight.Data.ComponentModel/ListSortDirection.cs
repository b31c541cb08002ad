/*
 * Sort direction: Ascending is 0 and so the default value, and Descending is 1.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public enum ListSortDirection
    {
        Ascending,

        Descending
    }
}
