/*
 * A minimal list view model for segmented widgets. Assigning SourceItems puts the same collection
 * into Items. Items and SelectedItem raise property-change notifications only when a different
 * reference is assigned.
 */
using Intersoft.Crosslight.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    class SegmentedWidgetViewModel : ViewModelBase, IListViewModel
    {
        private IEnumerable items;
        private object selectedItem;
        private ICollection sourceItems;

        public SegmentedWidgetViewModel()
            : base()
        {

        }

        public IEnumerable Items
        {
            get
            {
                return items;
            }
            set
            {
                // This is a reference comparison, so assigning the same collection again raises no
                // notification, even if its contents changed.
                if (items != value)
                {
                    items = value;
                    OnPropertyChanged("Items");
                }
            }
        }

        public object SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                if (selectedItem != value)
                {
                    selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        public ICollection SourceItems
        {
            get
            {
                return sourceItems;
            }
            set
            {
                if (sourceItems != value)
                {
                    sourceItems = value;
                    OnSourceItemsChanged();
                }
            }
        }

        private void OnSourceItemsChanged()
        {
            // Items gets the same collection object, not a copy, so the group's binding on Items
            // sees each new source.
            this.Items = SourceItems;
        }

        /// <summary>
        /// Multiple selection is not supported: both get and set throw NotSupportedException.
        /// </summary>
        System.Collections.IList IListViewModel.SelectedItems
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
    }
}
