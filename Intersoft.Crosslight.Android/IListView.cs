/*
 * Scroll-view contract backed by an Android ListView, with an auto-select-first-item flag.
 */
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    public interface IListView : IScrollView
    {
        ListView ListView { get; }
        bool AutoSelectFirstItem { get; }
    }
}
