/*
 * Kinds of query change, covering sorting, paging, filtering, includes, user, select and grouping.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public enum QueryChangedAction
    {
        Sort,

        SortItem,

        Page,

        Filter,

        FilterItem,

        Include,

        User,

        Select,

        Group
    }
}
