/*
 * Drives a recycler view's adapter from its bound properties. Setting IsComponentInitialized to
 * true builds adapter options from the ItemsSource binding and item template. It then creates an
 * adapter, through the hosting fragment when that fragment implements IRecyclerViewFragment, or
 * reinitializes the existing one. Selection, items source and batch update changes reach the
 * adapter only after the view is marked initialized, each through the adapter interface it needs.
 * Each property handled here returns false without calling the base context; other properties and
 * non-recycler objects fall through to base SetValue.
 */
using System;
using System.Collections;

using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.v7.Controls;

using RootRecyclerView = Intersoft.Crosslight.Android.v7.Controls.RecyclerView;

namespace Intersoft.Crosslight.Android.v7.BindingAdapters
{
    internal class RecyclerViewBindingAdapterContext : BindingAdapterContext
    {
        /// <summary>
        /// Returns null when ItemsSource has no binding context or no item template binding is set.
        /// Otherwise it fills in the template description it got back: ItemsMemberPath comes from
        /// the ItemsSource binding path. Display, detail and image paths keep any value the
        /// template already has, and take the view's own member path properties only when empty.
        /// </summary>
        private ItemBindingDescription GetItemBindingDescription(RootRecyclerView view)
        {
            ItemBindingDescription description = null;

            var bindingContext = view.GetBindingContext(BindableProperties.ItemsSourceProperty);

            if (bindingContext != null)
            {
                description = view.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);

                if (description != null)
                {
                    description.ItemsMemberPath = bindingContext.Binding.Path;

                    if (string.IsNullOrEmpty(description.DisplayMemberPath))
                    {
                        description.DisplayMemberPath =
                            view.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);
                    }

                    if (string.IsNullOrEmpty(description.DetailMemberPath))
                    {
                        description.DetailMemberPath =
                            view.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);
                    }

                    if (string.IsNullOrEmpty(description.ImageMemberPath))
                    {
                        description.ImageMemberPath =
                            view.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);
                    }

                    // Reached with an empty value only when the ItemsSource binding path itself
                    // was null or empty, so the path falls back to "Items".
                    if (string.IsNullOrEmpty(description.ItemsMemberPath))
                    {
                        description.ItemsMemberPath = "Items";
                    }
                }
            }

            return description;
        }

        /// <summary>
        /// Finds the list view model behind ItemsSource. With a path such as "Orders.Items", the
        /// part before the first dot ("Orders") is read from the view context's view model. With a
        /// path that has no dot, that view model itself is cast. The result is null when there is
        /// no binding context or the cast fails.
        /// </summary>
        private IListViewModel GetViewModel(RootRecyclerView view)
        {
            var bindingContext = view.GetBindingContext(BindableProperties.ItemsSourceProperty);

            if (bindingContext != null)
            {
                var viewModel = bindingContext.ViewContext.ViewModel as IListViewModel;

                var index = bindingContext.Binding.Path.IndexOf('.');
                if (index != -1)
                {
                    var propertyPath = bindingContext.Binding.Path.Substring(0, index);

                    viewModel = bindingContext.ViewContext.ViewModel.GetPropertyPathValue<IListViewModel>(propertyPath);
                }

                return viewModel;
            }

            return null;
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            var view = obj as RootRecyclerView;
            if (view != null)
            {
                if (property == BindableProperties.SelectedItemProperty)
                {
                    // An unset IsComponentInitialized (null) counts as not initialized, so
                    // selection changes arriving before initialization are not forwarded to the
                    // adapter.
                    var isInitialized = false;

                    var isInitializedSource = view.GetPropertyValue(BindableProperties.IsComponentInitializedProperty);

                    if (isInitializedSource != null)
                    {
                        isInitialized = (bool)isInitializedSource;
                    }
                    
                    if (isInitialized)
                    {
                        var adapter = view.GetAdapter() as ISelectionAdapter;
                        if (adapter != null)
                        {
                            adapter.OnSelectedItemChanged(value);
                        }
                    }
                    return false;
                }
                else if (property == BindableProperties.SelectedIndexProperty)
                {
                    var isInitialized = false;

                    var isInitializedSource = view.GetPropertyValue(BindableProperties.IsComponentInitializedProperty);

                    if (isInitializedSource != null)
                    {
                        isInitialized = (bool)isInitializedSource;
                    }
                    
                    if (isInitialized)
                    {
                        var adapter = view.GetAdapter() as ISelectionAdapter;
                        if (adapter != null)
                        {
                            // The value is unboxed straight to int, so it must arrive as a boxed
                            // int.
                            adapter.OnSelectedIndexChanged((int)value);
                        }
                    }
                    return false;
                }
                else if (property == BindableProperties.SelectedItemsProperty)
                {
                    var isInitialized = false;

                    var isInitializedSource = view.GetPropertyValue(BindableProperties.IsComponentInitializedProperty);

                    if (isInitializedSource != null)
                    {
                        isInitialized = (bool)isInitializedSource;
                    }
                    
                    if (isInitialized)
                    {
                        var adapter = view.GetAdapter() as IMultipleSelectionAdapter;
                        if (adapter != null)
                        {
                            // A value that is not enumerable reaches the adapter as null.
                            adapter.OnSelectedItemsChanged(value as IEnumerable);
                        }
                    }
                    return false;
                }
                else if (property == BindableProperties.ItemsSourceProperty)
                {
                    var isInitialized = false;

                    var isInitializedSource = view.GetPropertyValue(BindableProperties.IsComponentInitializedProperty);

                    if (isInitializedSource != null)
                    {
                        isInitialized = (bool)isInitializedSource;
                    }

                    if (isInitialized)
                    {
                        var adapter = view.GetAdapter() as IListAdapter;
                        if (adapter != null)
                        {
                            adapter.OnItemsSourceChanged(value as IEnumerable);
                        }
                    }
                    return false;
                }
                else if (property == BindableProperties.IsBatchUpdatingProperty)
                {
                    var isInitialized = false;

                    var isInitializedSource = view.GetPropertyValue(BindableProperties.IsComponentInitializedProperty);

                    if (isInitializedSource != null)
                    {
                        isInitialized = (bool)isInitializedSource;
                    }

                    if (isInitialized)
                    {
                        var adapter = view.GetAdapter() as ISupportBatchUpdate;
                        // BatchUpdate runs only when IsBatchUpdating turns false, at the end of a
                        // batch; setting it to true does nothing here.
                        if (adapter != null && ((bool)value) == false)
                        {
                            adapter.BatchUpdate();
                        }
                    }

                    return false;
                }
                else if (property == BindableProperties.IsComponentInitializedProperty)
                {
                    if ((bool)value)
                    {
                        // The options are built before the adapter check so that both the create
                        // path and the reinitialize path use the same description and view model.
                        var options =
                            new RecyclerViewAdapterOptions
                            {
                                RecyclerView = view,
                                ItemBindingDescription = this.GetItemBindingDescription(view),
                                ListViewModel = this.GetViewModel(view)
                            };

                        if (view.GetAdapter() == null)
                        {
                            RecyclerViewAdapter adapter = null;
                            // A fragment implementing IRecyclerViewFragment gets to create the
                            // adapter. Otherwise a default RecyclerViewAdapter is built with the
                            // view's fragment cast to the support Fragment.
                            var fragment = view.Fragment as IRecyclerViewFragment;

                            if (fragment != null)
                            {
                                adapter = fragment.InitializeAdapter(options);
                            }
                            else
                            {
                                adapter =
                                    new RecyclerViewAdapter(view.GetFragment() as global::Android.Support.V4.App.Fragment, options);
                            }

                            // An adapter built by the fragment may come back without a Fragment,
                            // so the view's fragment fills the gap.
                            if (adapter.Fragment == null)
                            {
                                adapter.Fragment = view.Fragment;
                            }

                            // If the view is already in editing mode when the adapter is created,
                            // contextual mode is switched on before the adapter is attached.
                            var value1 = view.GetPropertyValue(BindableProperties.IsEditingProperty);
                            if (value1 != null && value1 is bool && (bool)value1)
                            {
                                adapter.EnableContextualMode(null);
                            }

                            // PostInitialize runs only after SetAdapter has attached the new
                            // adapter to the view.
                            view.SetAdapter(adapter);
                            adapter.PostInitialize();
                        }
                        else
                        {
                            // An existing adapter that is not a RecyclerViewAdapter is left as it
                            // is, but OnComponentInitialized is still called below.
                            var adapter = view.GetAdapter() as RecyclerViewAdapter;
                            if (adapter != null)
                            {
                                adapter.AdapterOptions = options;
                                adapter.Initialize();
                                adapter.PostInitialize();
                            }
                        }

                        view.OnComponentInitialized();
                    }
                    return false;
                }
                else if (property == BindableProperties.IsEditingProperty)
                {
                    // Only turning editing off is acted on here, by resetting the adapter's
                    // editing state; turning it on changes nothing in this branch.
                    if (!(bool)value)
                    {
                        var adapter = view.GetAdapter() as RecyclerViewAdapter;
                        if (adapter != null)
                        {
                            adapter.ResetEditing();
                        }
                    }
                    return false;
                }
            }

            return base.SetValue(obj, property, value);
        }
    }
}
