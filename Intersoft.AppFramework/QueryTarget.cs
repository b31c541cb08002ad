/*
 * Tells whether a query serves a list view or a filter view.
 */
namespace Intersoft.AppFramework
{
    public enum QueryTarget
    {
        ListView,
        FilterView
    }
}
