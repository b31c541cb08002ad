using System;
using System.Collections;
using System.Collections.Specialized;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Checks the rows of a list view whose items are in the selected items collection, and checks
    /// them again whenever that collection changes.
    /// </summary>
    public class MultipleSelectionObserver : IMultipleSelectionObserver, IDisposable
    {
        AbsListView listView;
        INotifyCollectionChanged selectedItems;

        public MultipleSelectionObserver(AbsListView listView, INotifyCollectionChanged selectedItems)
        {
            this.listView = listView;
            OnSelectedItemsChanged(selectedItems);
        }

        public void OnSelectedItemsChanged(INotifyCollectionChanged selectedItems)
        {
            if (this.selectedItems != null)
                this.selectedItems.CollectionChanged -= OnCollectionChanged;

            this.selectedItems = selectedItems;

            if (this.selectedItems != null)
                this.selectedItems.CollectionChanged += OnCollectionChanged;

            Synchronize();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Synchronize();
        }

        /// <summary>
        /// Checks each row whose item is selected and unchecks the others; rows already in the
        /// right state are left alone.
        /// </summary>
        void Synchronize()
        {
            if (listView == null || listView.Adapter == null)
                return;

            IListAccessor accessor = listView.GetListAccessor();
            if (accessor == null)
                return;

            IList items = selectedItems as IList;

            for (int position = 0; position < listView.Adapter.Count; position++)
            {
                bool isSelected = items != null && items.Contains(accessor[position]);
                if (listView.IsItemChecked(position) != isSelected)
                    listView.SetItemChecked(position, isSelected);
            }
        }

        public void Dispose()
        {
            if (selectedItems != null)
                selectedItems.CollectionChanged -= OnCollectionChanged;

            selectedItems = null;
            listView = null;
        }
    }
}
