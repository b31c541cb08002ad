using Intersoft.Crosslight.ViewModels;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Defines the view model for list view widget.
    /// </summary>
    public class ListViewWidgetViewModel : ViewModelBase, IListViewModel
    {
        private IEnumerable items;

        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewWidgetViewModel"/> class.
        /// </summary>
        public ListViewWidgetViewModel()
        {
        }

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        public IEnumerable Items
        {
            get { return items; }
            set
            {
                if (items != value)
                {
                    items = value;
                    OnPropertyChanged("Items");
                }
            }
        }

        private object selectedItem;

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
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

        private IList selectedItems;

        /// <summary>
        /// Gets or sets the selected items collection.
        /// </summary>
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

        private ICollection sourceItems;

        /// <summary>
        /// Gets or sets the collection to use as the source of items in this view model.
        /// </summary>
        public ICollection SourceItems
        {
            get { return sourceItems; }
            set
            {
                if (sourceItems != value)
                {
                    // A collection that is not an ICollection arrives here as null from the
                    // fragment, which clears Items.
                    sourceItems = value;
                    OnSourceItemsChanged();
                }
            }
        }

        private NavigationTarget detailNavigationTarget;

        /// <summary>
        /// Gets or sets the value of NavigationTarget for the DetailNavigationSource.
        /// </summary>
        public NavigationTarget DetailNavigationTarget
        {
            get { return detailNavigationTarget; }
            set
            {
                if (detailNavigationTarget != value)
                {
                    detailNavigationTarget = value;
                    OnPropertyChanged("DetailNavigationTarget");
                }
            }
        }

        private bool isBatchUpdating;

        /// <summary>
        /// Gets a value indicating whether the loading indicator should be displayed. 
        /// This property can be set to true/false to explicitly control the loading indicator.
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

        private IDetailViewModel formViewModel;

        /// <summary>
        /// Gets or sets the view model used as the source of values applied in forms.
        /// </summary>
        public IDetailViewModel FormViewModel
        {
            get { return formViewModel; }
            set
            {
                if (formViewModel != value)
                {
                    // The handler is detached from the previous form before replacing it, so a
                    // discarded form cannot keep raising loading updates into this view model.
                    if (formViewModel != null)
                        ((INotifyPropertyChanged)formViewModel).PropertyChanged -= OnFormViewModelPropertyChanged;

                    formViewModel = value;

                    // Change notification is raised before subscribing and recomputing the loading
                    // state, so listeners see the new form first and IsBatchUpdating next.
                    OnPropertyChanged("FormViewModel");

                    if (formViewModel != null)
                        ((INotifyPropertyChanged)formViewModel).PropertyChanged += OnFormViewModelPropertyChanged;

                    // Recomputed on every form change so the indicator matches the new form
                    // immediately instead of waiting for its next IsDataLoading change.
                    InvalidateIsBatchUpdating();
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="PropertyChanged" /> event of the form view model.
        /// </summary>
        private void OnFormViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsDataLoading matters here; other form property changes are ignored.
            if (e.PropertyName == "IsDataLoading")
                InvalidateIsBatchUpdating();
        }

        /// <summary>
        /// Validates and applies the visibility state of the loading indicator.
        /// </summary>
        private void InvalidateIsBatchUpdating()
        {
            IDetailViewModel formViewModel = this.FormViewModel;
            if (formViewModel != null)
            {
                // Read by property path rather than through a typed member, so any value that is
                // not a bool, including null or a missing property, counts as not loading.
                object isDataLoading = formViewModel.GetPropertyPathValue("IsDataLoading");
                IsBatchUpdating = isDataLoading is bool && (bool)isDataLoading;
            }
            else
                IsBatchUpdating = false;
        }

        /// <summary>
        /// Called when the value of the source items have changed.
        /// </summary>
        private void OnSourceItemsChanged()
        {
            // Items mirrors SourceItems and raises its own notification; assigning Items directly
            // bypasses SourceItems, which then keeps its old value.
            Items = SourceItems;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="isDisposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                // Unsubscribing on dispose keeps the form view model from holding this instance
                // through its event.
                if (formViewModel != null)
                    ((INotifyPropertyChanged)formViewModel).PropertyChanged -= OnFormViewModelPropertyChanged;
            }

            base.Dispose(isDisposing);
        }
    }
}
