using System;

using Android.Content;
using Android.Widget;
using Android.Util;
using Android.OS;
using Android.Views;
using Android.App;

using Intersoft.Crosslight;


namespace Intersoft.Crosslight.Android.Infrastructure
{
    /// <summary>
    /// Manages the state of the drawer activity
    /// </summary>
    class DrawerActivityContext : FragmentActivityContext
    {
        /// <summary>
        /// Resolved from the service provider on every access, so each use may see a different
        /// instance or null.
        /// </summary>
        IViewService ViewService
        {
            get { return ServiceProvider.GetService<IViewService>(); }
        }

        /// <summary>
        /// Closes the drawer
        /// </summary>
        internal virtual void CloseNavigationDrawer()
        {
            if (IDrawerActivity != null)
            {
                if (ViewService != null)
                {
                    // Drawer state is a view property, so the change is marshalled to the UI
                    // thread; with no view service the drawer stays as it is.
                    ViewService.RunOnUIThread(() =>
                    {
                        IDrawerActivity.DrawerState = DrawerState.None;
                    });
                }
            }
        }

        /// <summary>
        /// Creates view drawer state of the activity
        /// </summary>
        internal override ViewState CreateViewState()
        {
            return new DrawerActivityViewState();
        }

        /// <summary>
        /// Ensures that the navigation list selects the item
        /// that belongs to the current center view
        /// </summary>
        internal virtual void InvalidateNavigationListFragment()
        {
            if (IDrawerActivity != null)
            {
                // The cast to ISupportViewModel throws if the drawer activity does not implement
                // it; the as-cast only guards the view model type.
                IDrawerViewModel viewModel = ((ISupportViewModel)IDrawerActivity).ViewModel as IDrawerViewModel;
                IDrawerViewModel model = viewModel;
                if (model != null)
                {
                    IListFragment fragment = IDrawerActivity.LeftFragment as IListFragment;
                    if (fragment != null && ((IListView)fragment).ListView != null)
                    {
                        ListView view = ((IListView)fragment).ListView;
                        ObservableListAdapter accessor = view.GetListAccessor() as ObservableListAdapter;

                        if (accessor != null)
                        {
                            // Only Normal items are compared, so headers or separators in the
                            // adapter never become the selection.
                            for (int i = 0; i < accessor.Count; i++)
                            {
                                if (accessor.GetItemViewType(i) == (int)NavigationItemType.Normal)
                                {
                                    NavigationItem item = accessor[i] as NavigationItem;

                                    // Matching is by the exact runtime type of the center view
                                    // model; a subclass or base type does not match.
                                    if (item != null && item.Target.Type == model.CenterViewModel.GetType())
                                    {
                                        IListViewModel listVm = ((ISupportViewModel)fragment).ViewModel as IListViewModel;
                                        if (listVm != null)
                                            listVm.SelectedItem = item;

                                        //Ensure that the active item in the list is the current activity
                                        view.SetItemChecked(i + 1, true);

                                        //We found the matching item, now break out of the loop
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add drawer navigation specific behavior 
        /// </summary>
        internal override void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext)
        {
            if (IDrawerActivity != null)
            {
                // The view model and active fragment are captured before base navigation replaces
                // the fragment, so the callback can compare old against new.
                IDrawerViewModel viewModel = ((ISupportViewModel)IDrawerActivity).ViewModel as IDrawerViewModel;
                IFragment activeFragment = ((IFragmentActivity)IDrawerActivity).Fragment;

                base.Navigate(sender, navigationTarget, navigationOptions, navigationContext);

                ViewService.RunOnUIThread(() =>
                {
                    //Ensures that the previous fragment is disposed when the back stack is cleared
                    //and it does not show the center view
                    if (navigationOptions.ClearBackStack)
                    {
                        // Only a fragment that was actually replaced is considered; if navigation
                        // kept the same fragment nothing is disposed.
                        if (activeFragment != null && activeFragment != ((IFragmentActivity)IDrawerActivity).Fragment)
                        {
                            // A replaced fragment still showing the center view type is kept,
                            // since it may be shown again.
                            if (viewModel != null && ((ISupportViewModel)activeFragment).ViewModel.GetType() != viewModel.CenterViewModel.GetType())
                                activeFragment.DisposeFragment();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Navigates to the center view of the drawer and
        /// updates the navigation list accordingly
        /// </summary>
        internal virtual void NavigateHome()
        {
            if (IDrawerActivity != null)
            {
                IDrawerViewModel viewModel = ((ISupportViewModel)IDrawerActivity).ViewModel as IDrawerViewModel;
                if (viewModel != null)
                {
                    Navigate(viewModel as INavigable, new NavigationTarget(viewModel.CenterViewModel.GetType()),
                        new NavigationOptions()
                        {
                            FragmentContainerId = ((IFragmentActivity)IDrawerActivity).FragmentContainerId
                        });
                }

                // Runs even when the view model is not a drawer view model; the list update then
                // does nothing.
                InvalidateNavigationListFragment();
            }
        }

        /// <summary>
        /// Handles the back pressed event from the host app
        /// </summary>
        internal override bool OnBackPressed()
        {
            // Base handling runs first, so the drawer only falls back to home when nothing else
            // consumed the back press.
            bool handled = base.OnBackPressed();

            if (!handled)
            {
                //When the back stack is empty and the active fragment does not show
                //the center view, navigate back to the center view

                if (IDrawerActivity != null)
                {
                    // Only with an empty navigation stack; otherwise back follows the stack
                    // instead of jumping home.
                    if (NavigationStack.Count == 0)
                    {
                        IDrawerViewModel viewModel = ((ISupportViewModel)IDrawerActivity).ViewModel as IDrawerViewModel;
                        if (viewModel != null)
                        {
                            if (((IFragmentActivity)IDrawerActivity).Fragment != null)
                            {
                                INavigable vm = ((ISupportViewModel)((IFragmentActivity)IDrawerActivity).Fragment).ViewModel as INavigable;
                                IViewModel centerVm = viewModel.CenterViewModel;

                                if (vm != null && centerVm != null)
                                {
                                    // If the center view is already shown, back stays unhandled so
                                    // the host can apply its default behavior.
                                    if (vm.GetType() != centerVm.GetType())
                                    {
                                        NavigateHome();
                                        handled = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return handled;
        }

        /// <summary>
        /// Handles behavior of a fragment attaching to the hosting activity
        /// </summary>
        /// <param name="fragment">The attached fragment</param>
        internal override void OnFragmentAttached(IFragment fragment)
        {
            base.OnFragmentAttached(fragment);
            // Every attached fragment closes the drawer, so picking a menu item both navigates and
            // hides the drawer.
            CloseNavigationDrawer();
        }

        /// <summary>
        /// Ensures that the action bar toggle button is responsive to clicks
        /// </summary>
        internal override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (Activity != null)
            {
                if (IDrawerActivity != null)
                {
                    //Handle the action button click
                    if (item == IDrawerActivity.RightDrawerToggleButton)
                    {
                        IDrawerActivity.DrawerState = DrawerState.Right;
                        return true;
                    }

                    switch (item.ItemId)
                    {
                        case global::Android.Resource.Id.Home:
                            // The action bar home button opens the start-side drawer.
                            IDrawerActivity.OpenDrawer((int)GravityFlags.Start);
                            return true;
                    }

                    // Other items go to the command manager only when a menu layout is set;
                    // otherwise false leaves them to the host.
                    if (IActivity.MenuLayoutId > 0)
                    {
                        MenuCommandManager.ExecuteCommand(Context, item);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Handles the retain non configuration event of the hosting activity
        /// </summary>
        internal override Java.Lang.Object OnRetainCustomNonConfigurationInstance()
        {
            // The as-cast yields null when the base result is not a ViewState, so nothing else is
            // retained.
            return base.OnRetainCustomNonConfigurationInstance() as ViewState;
        }
    }
}
