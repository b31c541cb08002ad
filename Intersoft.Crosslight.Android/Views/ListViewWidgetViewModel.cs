/*
 * A view model for a list widget. Items, SelectedItem, SelectedItems and DetailNavigationTarget
 * raise PropertyChanged only when the stored value changes. Setting SourceItems forwards the
 * collection to Items. IsBatchUpdating mirrors the IsDataLoading value of FormViewModel: assigning
 * FormViewModel moves the PropertyChanged subscription and recomputes the flag, and each later
 * IsDataLoading change recomputes it again. Dispose removes the subscription.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.ViewModels;

namespace Intersoft.Crosslight.Android.Views
{
    public class ListViewWidgetViewModel : ViewModelBase, IListViewModel
    {
        #region Fields

        private IEnumerable items;
        private object selectedItem;
        private IList selectedItems;
        private ICollection sourceItems;
        private NavigationTarget detailNavigation;
        private IDetailViewModel formViewModel;
        private bool isBatchUpdating;

        #endregion

        public ListViewWidgetViewModel()
        {
        }

        #region Properties

        public IEnumerable Items
        {
            get { return items; }
            set
            {
                // This is a reference comparison, so assigning the same collection again raises
                // nothing, even if its contents changed.
                if (items != value)
                {
                    items = value;
                    OnPropertyChanged("Items");
                }
            }
        }

        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (selectedItem != value)
                {
                    selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        public IList SelectedItems
        {
            get { return selectedItems; }
            set
            {
                if (selectedItems != value)
                {
                    selectedItems = value;
                    OnPropertyChanged("SelectedItems");
                }
            }
        }

        /// <summary>
        /// SourceItems raises no change notification of its own; a change surfaces only as an Items
        /// change.
        /// </summary>
        public ICollection SourceItems
        {
            get { return sourceItems; }
            set
            {
                if (sourceItems != value)
                {
                    sourceItems = value;
                    OnSourceItemsChanged();
                }
            }
        }

        public NavigationTarget DetailNavigationTarget
        {
            get { return detailNavigation; }
            set
            {
                if (detailNavigation != value)
                {
                    detailNavigation = value;
                    OnPropertyChanged("DetailNavigationTarget");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value that indicates wheter the list is in a batch updating state.
        /// </summary>
        public bool IsBatchUpdating
        {
            get { return isBatchUpdating; }
            set
            {
                if (isBatchUpdating != value)
                {
                    isBatchUpdating = value;
                    OnPropertyChanged("IsBatchUpdating");
                }
            }
        }

        public IDetailViewModel FormViewModel
        {
            get { return formViewModel; }
            set
            {
                if (formViewModel != value)
                {
                    // The old view model is unsubscribed before it is replaced, so it no longer
                    // drives IsBatchUpdating.
                    var oldFormViewModel = formViewModel;

                    if (oldFormViewModel != null)
                    {
                        formViewModel.PropertyChanged -= OnFormViewModelPropertyChanged;
                    }

                    formViewModel = value;
                    OnPropertyChanged("FormViewModel");
                    
                    if (formViewModel != null)
                    {
                        formViewModel.PropertyChanged += OnFormViewModelPropertyChanged;
                    }
                    
                    // The flag is recomputed at once, so it matches the new view model, and
                    // becomes false when FormViewModel is null.
                    InvalidateIsBatchUpdating();
                }
            }
        }

        private void OnFormViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsDataLoading")
            {
                InvalidateIsBatchUpdating();
            }
        }

        private void InvalidateIsBatchUpdating()
        {
            if (FormViewModel != null)
            {
                // The value is read by property path. A missing or non-bool value gives false,
                // while a boxed true makes IsBatchUpdating true.
                var isDataLoading = FormViewModel.GetPropertyPathValue("IsDataLoading");
                
                if (isDataLoading is bool)
                {
                    IsBatchUpdating = (bool)isDataLoading;
                    return;
                }
            }
            
            IsBatchUpdating = false;
        }

        #endregion

        private void OnSourceItemsChanged()
        {
            // Items receives the same collection reference as SourceItems.
            Items = SourceItems;
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                // The form view model is unsubscribed only on explicit disposal.
                if (formViewModel != null)
                {
                    formViewModel.PropertyChanged -= OnFormViewModelPropertyChanged;
                }
            }

            base.Dispose(isDisposing);
        }
    }
}
