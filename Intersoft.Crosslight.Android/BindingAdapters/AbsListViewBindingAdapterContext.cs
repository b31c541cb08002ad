/*
 * Binds Android list and grid widgets to view models and turns item clicks into selection changes,
 * navigation or command calls. Attach records the view context that each list was bound with.
 * Initialize hooks the click handler, and Uninitialize unhooks it, drops the list's record and
 * disposes its multiple-selection observer. A click acts only after Attach has recorded a context
 * for that list, because OnItemClick reads its interaction mode and fragment setup from that
 * record. For a custom list view in a non-list fragment, the ItemsSource branch builds an
 * ObservableListAdapter once; later two-way updates replace the items on that adapter's view
 * model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

using Intersoft.Crosslight.Android.Controls;
using IViewContext = Intersoft.Crosslight.IViewContext;

namespace Intersoft.Crosslight.Android.BindingAdapters {
    internal class AbsListViewBindingAdapterContext : ViewBindingAdapterContext {

        /// <summary>
        /// Maps each list to the view context from its first Attach; a later Attach for the same
        /// list keeps the first context. Uninitialize removes the entry.
        /// </summary>
        private Dictionary<AbsListView, IViewContext> contextMappings;
        /// <summary>
        /// Created on first access, so lookups made before any Attach find an empty map rather than
        /// null.
        /// </summary>
        private Dictionary<AbsListView, IViewContext> ContextMappings {
            get {
                if (contextMappings == null) {
                    contextMappings = new Dictionary<AbsListView, IViewContext>();
                }
                return contextMappings;
            }
        }

        public override void Initialize(object obj) {
            base.Initialize(obj);

            var absListView = obj as AbsListView;
            if (absListView != null) {
                // Removal in Uninitialize uses a new delegate for the same method and instance,
                // and delegate removal matches on target and method, so this subscription is
                // undone there.
                absListView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(OnItemClick);
            }
        }

        public override void Attach(object obj, BindingContext context) {
            base.Attach(obj, context);
            
            var absListView = obj as AbsListView;
            // Dictionary.Add throws on a duplicate key, so the guard lets Attach run several times
            // for one list.
            if (absListView != null && !ContextMappings.ContainsKey(absListView)) {
                ContextMappings.Add(absListView, context.ViewContext);
            }
        }

        public override bool SetValue(object obj, BindableProperty property, object value) {

            var absListView = obj as AbsListView;
            if (absListView != null) {
                if (property == BindableProperties.SelectedIndexProperty) {
                    if (value is int) {
                        int position = (int)value;
                        // The bound index is shifted by one past the header row before it is checked,
                        // as OnItemClick reads it; grid views and the framework's own list check the
                        // raw index. A value that is not an int is ignored.
                        absListView.SetItemChecked(absListView is GridView || absListView is Controls.ListView ? position : position + 1, true);
                    }

                    return false;
                }
                else if (property == BindableProperties.SelectedItemsProperty) {
                    // The observer is stored on the view so it can be reused: the first
                    // SelectedItems value creates it, and later values go to
                    // OnSelectedItemsChanged. A value that is not INotifyCollectionChanged is
                    // passed as null.
                    var observer = absListView.GetPropertyValue<IMultipleSelectionObserver>(UIProperties.MultipleSelectionObserverProperty);
                    if (observer == null) {
                        observer = new MultipleSelectionObserver(absListView, value as INotifyCollectionChanged);
                        absListView.SetPropertyValue(UIProperties.MultipleSelectionObserverProperty, observer);
                    }
                    else {
                        observer.OnSelectedItemsChanged(value as INotifyCollectionChanged);
                    }

                    return false;
                }
                else if (property == BindableProperties.ItemsSourceProperty) {
                    BindingContext bindingContext = absListView.GetBindingContext(BindableProperties.ItemsSourceProperty);

                    Controls.ListView listView = absListView as Controls.ListView;
                    if (listView != null) {
                        // The adapter setup below runs only for a custom list view hosted in a
                        // fragment that is not an IListFragment.
                        IFragment fragment = listView.GetFragment();
                        if (fragment != null && !(fragment is IListFragment)) {
                            // An existing item-template description is reused, and only its empty
                            // member paths are filled from the list's own properties.
                            // ItemsMemberPath is overwritten by the binding path whenever a
                            // binding context exists, and falls back to "Items" only if it is
                            // still empty.
                            ItemBindingDescription itemBindingDescription = listView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
                            if (itemBindingDescription == null) {
                                itemBindingDescription = new ItemBindingDescription();
                            }
                            if (bindingContext != null) {
                                itemBindingDescription.ItemsMemberPath = bindingContext.Binding.Path;
                            }

                            if (string.IsNullOrEmpty(itemBindingDescription.DisplayMemberPath)) {
                                itemBindingDescription.DisplayMemberPath = listView.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);
                            }
                            if (string.IsNullOrEmpty(itemBindingDescription.DetailMemberPath)) {
                                itemBindingDescription.DetailMemberPath = listView.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);
                            }
                            if (string.IsNullOrEmpty(itemBindingDescription.ImageMemberPath)) {
                                itemBindingDescription.ImageMemberPath = listView.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);
                            }

                            if (string.IsNullOrEmpty(itemBindingDescription.ItemsMemberPath)) {
                                itemBindingDescription.ItemsMemberPath = "Items";
                            }

                            // The list view model starts as the source view model itself. For a
                            // dotted binding path it becomes the value of the first segment; for
                            // example, "Orders.Items" resolves the "Orders" property of the view
                            // model.
                            IListViewModel listViewModel = (bindingContext.ViewContext as ISupportViewModel).ViewModel as IListViewModel;

                            int dotIndex = bindingContext.Binding.Path.IndexOf('.');
                            if (dotIndex != -1) {
                                string firstPath = bindingContext.Binding.Path.Substring(0, dotIndex);
                                listViewModel = (bindingContext.ViewContext as ISupportViewModel).ViewModel.GetPropertyPathValue<IListViewModel>(firstPath);
                            }

                            // The adapter is built only when the list has none. Layout ids,
                            // fast-scroll letters, animation, image settings and the cell template
                            // selector are read from the list at this point.
                            if (listView.Adapter == null) {
                                AdapterOptions options = new AdapterOptions();
                                options.ItemLayoutId = listView.ItemLayoutId;
                                options.GroupLayoutId = listView.GroupItemLayoutId;
                                options.FastScrollLetters = listView.FastScrollLetters;
                                options.AnimateOnNewItems = listView.AnimateOnNewItems;
                                options.ImageSettings = listView.ImageSettings;
                                options.CellTemplateSelector = listView.CellTemplateSelector;
                                options.ItemBindingDescription = itemBindingDescription;
                                options.ListViewModel = listViewModel;
                                listView.Adapter = new ObservableListAdapter(fragment as global::Android.Support.V4.App.Fragment, options);
                            }
                        }
                    }

                    // For an active two-way binding, the new collection is written to Items on the
                    // view model behind the list's ObservableListAdapter. Nothing is written if
                    // the accessor is missing, is not that adapter, or has no IListViewModel. A
                    // value that is not IEnumerable sets Items to null.
                    if (bindingContext.Binding.Mode == BindingMode.TwoWay && bindingContext.BindingState == BindingState.Active) {

                        IListAccessor listAccessor = absListView.GetListAccessor();
                        if (listAccessor != null) {
                            ObservableListAdapter listAdapter = listAccessor as ObservableListAdapter;
                            if (listAdapter != null) {
                                IListViewModel listViewModel = listAdapter.ViewModel as IListViewModel;
                                if (listViewModel != null) {
                                    listViewModel.Items = value as IEnumerable;
                                }
                            }
                        }

                    }


                    return false;
                }
                else if (property == BindableProperties.SelectedItemProperty) {

                    BindingContext bindingContext = absListView.GetBindingContext(BindableProperties.SelectedItemProperty);
                    // Applies only to an active two-way binding on a list whose recorded context
                    // is an IScrollView. In that case a null value clears every checked choice,
                    // and a non-null value changes nothing here.
                    if (bindingContext.Binding.Mode == BindingMode.TwoWay && bindingContext.BindingState == BindingState.Active) {
                        if (ContextMappings.ContainsKey(absListView) && ContextMappings[absListView] != null) {
                            IScrollView scrollView = ContextMappings[absListView] as IScrollView;
                            if (scrollView != null) {
                                if (value == null) {
                                    absListView.ClearChoices();
                                }
                            }
                        }
                    }

                    return false;
                }
            }

            return base.SetValue(obj, property, value);
        }

        /// <summary>
        /// Cleanup runs before the base Uninitialize, and it removes the mapping even if Attach
        /// never added one.
        /// </summary>
        public override void Uninitialize(object obj) {
            var absListView = obj as AbsListView;
            if (absListView != null) {
                if (ContextMappings.ContainsKey(absListView)) {
                    ContextMappings.Remove(absListView);
                }
                absListView.ItemClick -= new EventHandler<AdapterView.ItemClickEventArgs>(OnItemClick);
                IDisposable disposable = absListView.GetPropertyValue<IMultipleSelectionObserver>(UIProperties.MultipleSelectionObserverProperty) as IDisposable;
                if (disposable != null) {
                    disposable.Dispose();
                }
            }

            base.Uninitialize(obj);
        }

        /// <summary>
        /// For any interaction mode other than None, reads the clicked item and stores it as
        /// SelectedItem. It then toggles a choice or navigates according to the mode. Finally it
        /// runs SelectedCommand, or, if none is set, the Command of a selected NavigationItem.
        /// </summary>
        private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e) {
            var target = sender as AbsListView;
            if (target != null) {
                if (ContextMappings.ContainsKey(target) && ContextMappings[target] != null) {
                    var viewContext = ContextMappings[target];

                    var scrollView = viewContext as IScrollView;
                    var openPageFlag = false;
                    var openDetailScreenFlag = false;
                    var openAsDialogFlag = false;
                    IFragment fragment = null;
                    global::Android.Support.V4.App.Fragment viewFragment = null;
                    var listView = target as Controls.ListView;
                    var interaction = ListViewInteraction.None;
                    // The mode comes from the recorded context when that context is an
                    // IScrollView, and otherwise from the custom list's InteractionMode. A list
                    // with neither stays at None, so the click does nothing.
                    if (scrollView != null) {
                        interaction = scrollView.InteractionMode;
                    }
                    else if (listView != null) {
                        interaction = listView.InteractionMode;
                    }
                    if (interaction != ListViewInteraction.None) {
                        // The fragment setup decides how navigation opens. Under a master-detail
                        // parent it opens the detail screen. In a drawer activity it opens as a
                        // page and sets the dialog flag, taking the left drawer fragment before
                        // the right one. In another IFragmentActivity it opens as a page. A parent
                        // fragment of any other kind sets no flag.
                        if (viewContext is global::Android.Support.V4.App.Fragment) {
                            viewFragment = viewContext as global::Android.Support.V4.App.Fragment;
                            if (viewFragment.ParentFragment != null) {
                                if (viewFragment.ParentFragment is IMasterDetailFragment) {
                                    fragment = viewFragment as IFragment;
                                    openDetailScreenFlag = true;
                                }
                            } else if (viewFragment.Activity != null) {
                                var drawerActivity = viewFragment.Activity as IDrawerActivity;
                                if (drawerActivity != null) {
                                    if (drawerActivity.LeftFragment != null) {
                                        fragment = drawerActivity.LeftFragment;
                                    } else if (drawerActivity.RightFragment != null) {
                                        fragment = drawerActivity.RightFragment;
                                    }
                                    openPageFlag = true;
                                    openAsDialogFlag = true;
                                } else if (viewFragment.Activity is IFragmentActivity) {
                                    openPageFlag = true;
                                }
                            }

                            if (fragment == null) {
                                fragment = target.GetFragment();
                            }

                            // If the context is not itself a scroll view, the fragment stands in
                            // when it implements IListView. Without a scroll view, no toggling or
                            // navigation happens, but the commands below still run.
                            if (fragment != null && scrollView == null) {
                                scrollView = fragment as IListView;
                            }
                        }

                        var listAccessor = target.GetListAccessor();
                        if (listAccessor != null) {
                            object item;
                            // Uses the same offset as SetValue. For lists other than grids and
                            // custom list views, a click at position 3 reads the item at index 2.
                            if (target is GridView || target is Controls.ListView) {
                                item = listAccessor[e.Position];
                            } else {
                                item = listAccessor[e.Position - 1];
                            }
                            // A failure while storing the selected item is swallowed, so toggling,
                            // navigation and commands still run.
                            try {
                                target.SetPropertyValue(BindableProperties.SelectedItemProperty, item);
                            } catch { 
                            }

                            if (scrollView != null) {
                                if (interaction == ListViewInteraction.ChoiceInput) {
                                    // In multiple-choice mode the item is added to the bound
                                    // SelectedItems list if it is absent and removed if it is
                                    // present, so a second click on the same row undoes the first.
                                    if (target.ChoiceMode == ChoiceMode.Multiple) {
                                        var choices = target.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
                                        if (choices != null) {
                                            if (!choices.Contains(item)) {
                                                choices.Add(item);
                                            } else {
                                                choices.Remove(item);
                                            }
                                        }
                                    }
                                } else if (interaction == ListViewInteraction.Navigation) {
                                    NavigationTarget navigationTarget = null;
                                    bool lazyNavigationTarget = false;
                                    ItemBindingDescription itemBindingDescription = target.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
                                    INavigable navigable = null;
                                    ISupportViewModel supportViewModel = listAccessor as ISupportViewModel;
                                    if (supportViewModel != null) {
                                        navigable = supportViewModel.ViewModel as INavigable;
                                    }
                                    // The item's own NavigateMemberPath value is used first.
                                    // Otherwise the list's DetailNavigationTarget is used; it is
                                    // cloned and given the item as parameter data, so the shared
                                    // target stays unchanged.
                                    if (itemBindingDescription != null && !string.IsNullOrEmpty(itemBindingDescription.NavigateMemberPath)) {
                                        navigationTarget = item.GetPropertyPathValue<NavigationTarget>(itemBindingDescription.NavigateMemberPath);
                                    }
                                    if (navigationTarget == null) {
                                        navigationTarget = target.GetPropertyValue<NavigationTarget>(BindableProperties.DetailNavigationTargetProperty);
                                        lazyNavigationTarget = true;
                                    }
                                    if (navigationTarget != null) {
                                        if (lazyNavigationTarget) {
                                            navigationTarget = navigationTarget.Clone();
                                            navigationTarget.Parameter.Data = item;
                                        }

                                        // A NavigationItem clicked in the left or right drawer
                                        // fragment asks for the navigation stack to be cleared.
                                        if (openAsDialogFlag && (item is NavigationItem) && fragment != null) {
                                            if (viewFragment.Id == Resource.Id.left_navdrawer || viewFragment.Id == Resource.Id.right_navdrawer) {
                                                navigationTarget.Parameter.AddPlatformFlag(Constants.ClearNavigationStackFlag, true);
                                            }
                                        }

                                        if (navigationTarget.Parameter.NavigationTargetKind == NavigationTargetKind.Self) {
                                            navigationTarget.Parameter.AddPlatformFlag(Constants.SelfNavigationFlag, true);
                                        }

                                        if (openPageFlag) {
                                            // A page can be opened only when a fragment context
                                            // type exists for the target. Otherwise fragment
                                            // navigation is not flagged for it.
                                            Type targetContextType = ApplicationManager.FindViewContextType(navigationTarget, typeof(global::Android.App.Activity), false);
                                            if (targetContextType == null) {
                                                openPageFlag = false;
                                            }
                                        }

                                        // Both page and master-detail opens are marked as fragment
                                        // navigation; master-detail also gets its own flag.
                                        if (openPageFlag || openDetailScreenFlag) {
                                            navigationTarget.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);
                                        }

                                        if (openDetailScreenFlag) {
                                            navigationTarget.Parameter.AddPlatformFlag(Constants.MasterDetailNavigationFlag, true);
                                        }

                                        // Navigation happens only when the list accessor is an
                                        // ISupportViewModel whose view model is INavigable.
                                        if (navigable != null) {
                                            navigable.NavigationService.Navigate(navigationTarget);
                                        }
                                    }

                                }
                            }

                            // SelectedCommand takes precedence and returns even when CanExecute is
                            // false, so a NavigationItem's own command does not run in that case.
                            ICommand command = target.GetPropertyValue<ICommand>(BindableProperties.SelectedCommandProperty);
                            if (command != null) {
                                if (command.CanExecute(item)) {
                                    command.Execute(item);
                                }
                                return;
                            }

                            // SelectedItem is read back from the view, so this branch sees
                            // whatever value the earlier set left in place.
                            object selectedItem = target.GetPropertyValue<object>(BindableProperties.SelectedItemProperty);
                            if (selectedItem is NavigationItem) {
                                var navigationItem = selectedItem as NavigationItem;
                                if (navigationItem.Command != null) {
                                    if (navigationItem.Command.CanExecute(item)) {
                                        navigationItem.Command.Execute(item);
                                    }
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

    }
}
