using Android.Runtime;
using Android.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Defines the fragment for <see cref="ListViewWidget"/>. This fragment 
    /// handles the state associated with that widget.
    /// </summary>
    [ImportBinding(typeof(ListViewWidgetBindingProvider))]
    public class ListViewWidgetFragment : RecyclerViewFragment<ListViewWidgetViewModel>
    {
        private FormBuilders.ListViewWidget widget;

        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewWidgetFragment"/> class.
        /// </summary>
        public ListViewWidgetFragment()
        { 
        }
   
        /// <summary>
        /// For internal use by the framework.
        /// </summary>
        public ListViewWidgetFragment(IntPtr intPtr, JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        /// <summary>
        /// Gets the layout resource identifier to use for the content view.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.wrapped_recycler_view_fragment; }
        }
        
        /// <summary>
        /// Gets the layout resource identifier for the recycler view items.
        /// </summary>
        protected override int ItemLayoutId
        {
            get 
            {
                // A widget layout id above zero takes precedence; otherwise the base item layout
                // is used.
                if (Widget != null && Widget.ItemLayoutId > 0)
                    return Widget.ItemLayoutId;
                else
                    return base.ItemLayoutId;
            }
        }

        /// <summary>
        /// Gets or sets the widget referenced by this fragment.
        /// </summary>
        internal FormBuilders.ListViewWidget Widget
        {
            get{ return widget; }
            set { widget = value; }
        }

        /// <summary>
        /// Initializes the view model and related bindings.
        /// </summary>
        protected override void InitializeViewModel()
        {
            base.InitializeViewModel();

            // Widget must be assigned before the view model is initialized, since it is read here
            // without a null check.
            ViewModel.FormViewModel = Widget.ViewModel;
            ViewModel.DetailNavigationTarget = Widget.DetailNavigationTarget;

            // SourceItems accepts only ICollection, so a plain enumerable passed in becomes null
            // and leaves the list empty.
            UpdateSourceItems(Widget.SourceItems);
        }

        /// <summary>
        /// Performs the necessary activities to initialize the user interface.
        /// </summary>
        protected override void InitializeView()
        {
            base.InitializeView();

            if (RecyclerView != null)
            {
                // A disabled editor attribute disables the recycler view; an enabled one leaves
                // its current state untouched.
                if (Widget.EditorAttribute != null && !Widget.EditorAttribute.IsEnabled)
                    RecyclerView.Enabled = false;

                RecyclerView.SetPropertyValue(BindableProperties.ItemTemplateBindingProperty, Widget.ItemBindingDescription);
            }
        }

        /// <summary>
        /// Updates the source items of the view model.
        /// </summary>
        /// <param name="sourceItems">The collection to use as the view model's items.</param>
        internal void UpdateSourceItems(IEnumerable sourceItems)
        {
            if (ViewModel != null)
                ViewModel.SourceItems = sourceItems as ICollection;
        }

        /// <summary>
        /// Called when the view is created. Occurs in the OnCreateView class method.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            if (Widget.SelectedItemBindingAttribute != null)
            {
                // The binding path is resolved against the form view model itself, or against its
                // Item when the source type is Item.
                object item = ViewModel.FormViewModel;
                if (Widget.SelectedItemBindingAttribute.SourceType == Forms.BindingSourceType.Item)
                    item = ViewModel.FormViewModel.Item;

                // With no form item yet, the initial selection is left unset rather than read from
                // a missing object.
                if (item != null)
                    ViewModel.SelectedItem = item.GetPropertyPathValue(Widget.SelectedItemBindingAttribute.Path);
            }

            if (Widget.SelectedItemsBindingAttribute != null)
            {
                object item = ViewModel.FormViewModel;
                if (Widget.SelectedItemsBindingAttribute.SourceType == Forms.BindingSourceType.Item)
                    item = ViewModel.FormViewModel.Item;

                if (item != null)
                    ViewModel.SelectedItems = item.GetPropertyPathValue(Widget.SelectedItemsBindingAttribute.Path) as IList;
            }
        }

        /// <summary>
        /// Handles the <see cref="PropertyChanged" /> event of the view model.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Selection changes are written back to the form through the same path and source
            // rules used to read them in OnViewCreated, keeping list and form in sync.
            if (e.PropertyName == "SelectedItem" && Widget.SelectedItemBindingAttribute != null)
            {
                object item = ViewModel.FormViewModel;
                if (Widget.SelectedItemBindingAttribute.SourceType == Forms.BindingSourceType.Item)
                    item = ViewModel.FormViewModel.Item;

                if (item != null)
                    item.SetPropertyPathValue(Widget.SelectedItemBindingAttribute.Path, ViewModel.SelectedItem);
            }
            else if (e.PropertyName == "SelectedItems" && Widget.SelectedItemsBindingAttribute != null)
            {
                object item = ViewModel.FormViewModel;
                if (Widget.SelectedItemsBindingAttribute.SourceType == Forms.BindingSourceType.Item)
                    item = ViewModel.FormViewModel.Item;

                if (item != null)
                    item.SetPropertyPathValue(Widget.SelectedItemsBindingAttribute.Path, ViewModel.SelectedItems);
            }
        }
    }
}
