/*
 * Adds navigation-drawer behaviour to the AppCompat context. Navigation proceeds only while an
 * IDrawerActivity is present. NavigateHome returns the center area to the drawer view model's
 * CenterViewModel type and re-selects the matching entry in the left navigation list. A back press
 * the base leaves unhandled goes home when the back stack is empty and the shown fragment's view
 * model differs in type from the center one. Drawer state is carried across configuration changes
 * in a DrawerActivityViewState, and menu items open the drawers.
 */
using System;
using Android.Views;
using Intersoft.Crosslight.Android;
using Android.Support.V4.App;
using Android.Widget;
using Android.OS;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Represents the abstract page (context) that is serving Crosslight fragments.
    /// </summary>
    internal class DrawerCompatActivityContext: AppCompatActivityContext
    {
        #region Properties

        /// <summary>
        /// Fetched from ServiceProvider on every access and may be null.
        /// </summary>
        IViewService viewService
        {
            get { return ServiceProvider.GetService<IViewService>(); }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Skipped while IsRotated. The close is posted to the UI thread and re-checks the drawer
        /// activity, which may be gone by the time it runs.
        /// </summary>
        internal virtual void CloseNavigationDrawer()
        {
            if (!this.IsRotated)
            {
                if (this.IDrawerActivity != null)
                {
                    if (viewService != null)
                    {
                        viewService.RunOnUIThread(() =>
                        {
                            if (this.IDrawerActivity != null)
                                this.IDrawerActivity.DrawerState = DrawerState.Closed;
                        });
                    }
                }
            }
        }

        /// <summary>
        /// OnRetainCustomNonConfigurationInstance dereferences the base result as a
        /// DrawerActivityViewState without a null check, so the base must return this type.
        /// </summary>
        internal override ViewState CreateViewState()
        {
            return new DrawerActivityViewState();
        }

        /// <summary>
        /// Scans only adapter items of view type 1 and stops at the first NavigationItem whose
        /// target type equals the center view model's type. It selects that item in the list view
        /// model and checks the list row one past the adapter index. For example, a match at
        /// adapter index 2 checks row 3. CenterViewModel and each candidate's Target must be
        /// non-null.
        /// </summary>
        internal virtual void InvalidateNavigationListFragment()
        {
            var drawerActivity = this.IDrawerActivity;

            if (drawerActivity != null)
            {
                var drawerViewModel = ((ISupportViewModel)this.IDrawerActivity).ViewModel as IDrawerViewModel;

                if (drawerViewModel != null)
                {
                    var navigationListFragment = this.IDrawerActivity.LeftFragment as IListFragment;

                    if (navigationListFragment != null && ((IListView)navigationListFragment).ListView != null)
                    {
                        var navigationListView = ((IListView)navigationListFragment).ListView;
                        var listAdapter = navigationListView.GetListAccessor() as ObservableListAdapter;

                        if (listAdapter != null)
                        {
                            for (int i = 0; i < listAdapter.Count; i++)
                            {
                                if (listAdapter.GetItemViewType(i) == 1)
                                {
                                    var navigationItem = listAdapter[i] as NavigationItem;

                                    if (navigationItem != null && navigationItem.Target.Type == drawerViewModel.CenterViewModel.GetType())
                                    {
                                        var navigationListViewModel = ((ISupportViewModel)navigationListFragment).ViewModel as IListViewModel;
                                        if (navigationListViewModel != null)
                                            navigationListViewModel.SelectedItem = navigationItem;

                                        navigationListView.SetItemChecked(i + 1, true);
                                        return;
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Without options or a drawer activity, the request is dropped silently.
        /// </summary>
        internal override void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext)
        {
            if (navigationOptions != null)
            {
                if (this.IDrawerActivity != null)
                {
                    base.Navigate(sender, navigationTarget, navigationOptions, navigationContext);
                }
            }
        }

        /// <summary>
        /// Clears the left recycler fragment's selection, then navigates to the center view model
        /// type. The target carries the drawer flag, so the base treats this as normal navigation,
        /// applies its same-type check and does not flag the current fragment.
        /// DoNotAddToNavigationStack keeps home navigation off the back stack.
        /// </summary>
        internal virtual void NavigateHome()
        {
            if (this.IDrawerActivity != null)
            {
                if (this.IDrawerActivity.LeftFragment != null)
                {
                    var recyclerViewFragment = this.IDrawerActivity.LeftFragment as IRecyclerViewFragment;

                    if (recyclerViewFragment != null)
                    {
                        recyclerViewFragment.ClearSelection();
                    }
                }

                var viewModel = ((ISupportViewModel)this.IDrawerActivity).ViewModel as IDrawerViewModel;

                if (viewModel != null)
                {
                    var navigationTarget = new NavigationTarget(viewModel.CenterViewModel.GetType());

                    navigationTarget.Parameter.AddPlatformFlag(Constants.DrawerNavigationFLag, true);
                    this.Navigate(viewModel as INavigable, navigationTarget, new NavigationOptions
                    {
                        FragmentContainerId = this.IDrawerActivity.FragmentContainerId,
                        DoNotAddToNavigationStack = true
                    });
                }

                // Runs even when the drawer view model is missing, so the list highlight is
                // refreshed regardless.
                this.InvalidateNavigationListFragment();
            }
        }

        internal override bool OnBackPressed()
        {
            var result = base.OnBackPressed();

            if (result == false)
            {
                if (this.IDrawerActivity != null)
                {
                    // Only when the activity's back stack is empty, meaning no fragment entry
                    // remains to pop.
                    if (this.FragmentActivity.SupportFragmentManager.BackStackEntryCount == 0)
                    {
                        this.FragmentActivity.SupportFragmentManager.ClearBackStack();

                        var viewModel = ((ISupportViewModel)this.IDrawerActivity).ViewModel as IDrawerViewModel;

                        if (viewModel != null && this.IDrawerActivity.Fragment != null)
                        {
                            var navigatable = ((ISupportViewModel)this.IDrawerActivity.Fragment).ViewModel as INavigable;
                            var centerViewModel = viewModel.CenterViewModel;

                            if (navigatable != null && centerViewModel != null)
                            {
                                // Going back from any fragment whose view model type differs from
                                // the center one navigates home and reports the press as handled.
                                // When the center view is already shown, false is returned and the
                                // press is left to the caller.
                                if (navigatable.GetType() != centerViewModel.GetType())
                                {
                                    this.NavigateHome();
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        internal override void OnFragmentAttached(IFragment fragment)
        {}

        /// <summary>
        /// Returns false when there is no activity or drawer activity, or when the item is not
        /// handled below.
        /// </summary>
        internal override bool OnOptionsItemSelected(IMenuItem item)
        {
            var activity = this.Activity;

            if (activity != null)
            {
                var drawerActivity = this.IDrawerActivity;
                if (drawerActivity != null)
                {
                    var previousSelectedItem = item;
                    var rightDrawerToggle = this.IDrawerActivity.RightDrawerToggleButton;

                    // The right drawer toggle is matched by reference to the menu item object.
                    if (previousSelectedItem == rightDrawerToggle)
                    {
                        this.IDrawerActivity.DrawerState = DrawerState.OpenedRight;
                        return true;
                    }

                    var id = item.ItemId;

                    // Home opens the left drawer when it has content, otherwise the right one. It
                    // reports handled even when neither drawer has a fragment.
                    if (id == global::Android.Resource.Id.Home)
                    {
                        if (this.IDrawerActivity.LeftFragment != null)
                        {
                            this.IDrawerActivity.OpenDrawer((int)GravityFlags.Start);
                        }
                        else if (this.IDrawerActivity.RightFragment != null)
                        {
                            this.IDrawerActivity.OpenDrawer((int)GravityFlags.End);
                        }

                        return true;
                    }

                    // Other items are routed through MenuCommandManager only when the activity
                    // declares a menu layout.
                    if (this.IActivity.MenuLayoutId > 0)
                    {
                        MenuCommandManager.ExecuteCommand(this.Context, item);
                        return true;
                    }
                }
            }

            return false;
        }

        internal override Java.Lang.Object OnRetainCustomNonConfigurationInstance()
        {
            var drawerActivityViewState = base.OnRetainCustomNonConfigurationInstance() as DrawerActivityViewState;
            // Adds the live drawer state to the retained state object.
            drawerActivityViewState.DrawerState = this.IDrawerActivity.DrawerState;

            return drawerActivityViewState;
        }

        internal override void OnRestoreCustomNonConfigurationInstance()
        {
            base.OnRestoreCustomNonConfigurationInstance();

            var fragmentActivity = this.FragmentActivity;

            if (fragmentActivity != null)
            {
                if (this.IDrawerActivity != null)
                {
                    // Reapplies the drawer state retained before the configuration change, after
                    // the base restore has run.
                    var state = this.FragmentActivity.LastCustomNonConfigurationInstance as DrawerActivityViewState;

                    if (state != null)
                    {
                        this.IDrawerActivity.DrawerState = state.DrawerState;
                    }
                }
            }
        }

        #endregion
    }
}
