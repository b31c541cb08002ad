/*
 * A list fragment that filters by query text and refreshes its adapter.
 */
namespace Intersoft.Crosslight.Android
{
    public interface ISearchableListFragment
    {
        void Filter (string queryText);
        void RefreshAdapter ();
    }
}
