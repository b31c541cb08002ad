using System.Collections.Specialized;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Keeps the checked rows of a list view in step with a collection of selected items.
    /// </summary>
    public interface IMultipleSelectionObserver
    {
        void OnSelectedItemsChanged(INotifyCollectionChanged selectedItems);
    }
}
