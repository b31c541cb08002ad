/*
 * Common contract for scrollable lists: choice and interaction modes, the native AbsListView, and
 * scrolling to top, bottom or a position.
 */
namespace Intersoft.Crosslight.Android
{
    public interface IScrollView
    {
        ChoiceInputMode ChoiceInputMode { get; }
        ListViewInteraction InteractionMode { get; }
        global::Android.Widget.AbsListView ScrollView { get; }

        void ScrollToTop();
        void ScrollToBottom();
        void ScrollToPosition(int position);
    }
}
