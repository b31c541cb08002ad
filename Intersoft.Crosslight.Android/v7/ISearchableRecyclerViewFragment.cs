/*
 * State a searchable recycler-view fragment exposes: its query text and two boolean flags.
 */
namespace Intersoft.Crosslight.Android.v7
{
    public interface ISearchableRecyclerViewFragment
    {
        bool IsSearchResultFragment { get; set; }
        string Query { get; set; }
        bool IsNavigatingToSearchFragment { get; set; }
    }
}
