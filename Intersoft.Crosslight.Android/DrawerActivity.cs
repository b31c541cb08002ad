/*
 * Runs a three-pane navigation drawer screen. The drawer view model supplies left, center and
 * right child view models; this activity resolves fragments for the two side panes, reaches the
 * center page through navigation, and keeps the open drawers in step with the view model. All
 * drawer changes go through the private DrawerState setter, which calls OnDrawerStateChanged to
 * move the DrawerLayout and call Open or Close on the view model. DrawerLayout callbacks, the
 * right toggle menu item and IsOpen property changes all feed that setter. OnCreate runs the base
 * setup and then InitializeDrawer, and the side fragments' retained state is carried across
 * configuration changes in a DrawerActivityViewState.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Object = Java.Lang.Object;
using IMenu = Android.Views.IMenu;
using IMenuItem = Android.Views.IMenuItem;
using SearchView = Android.Widget.SearchView;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Provides a centralized base-type for all viewmodel-specific drawer activities and provides functionality
    /// for UI navigation and data-bind view notification events.
    /// </summary>
    /// <typeparam name="TDrawerViewModel">Represents the type of the drawer viewmodel controlling the derived fragment activity.</typeparam>
    public abstract class DrawerActivity<TDrawerViewModel> : FragmentActivity<TDrawerViewModel>, IDrawerActivity
        where TDrawerViewModel : class, IDrawerViewModel
    {
        #region Fields
        /// <summary>
        /// Current drawer state. It is only written through the DrawerState setter, so every change
        /// also runs OnDrawerStateChanged.
        /// </summary>
        private DrawerState drawerState;
        /// <summary>
        /// Created at the end of InitializeDrawer and null before that, or for good when there is
        /// no view model; every member that uses it checks for null first.
        /// </summary>
        private ActionBarDrawer actionBarDrawer;
        /// <summary>
        /// Found by id in OnPrepareOptionsMenu and compared by reference in OnOptionsItemSelected
        /// to spot the right-drawer toggle.
        /// </summary>
        private IMenuItem rightDrawerToggleButton;
        /// <summary>
        /// Set by OnDrawerStateChanged just before it closes the other drawer while opening one, so
        /// that the close callback does not reset the state to None. It is used when closing the
        /// left drawer as well as the right one.
        /// </summary>
        private bool closeRightDrawer;
        /// <summary>
        /// Query from the most recent search intent, applied by Filter.
        /// </summary>
        private string lastQuery;
        /// <summary>
        /// Fragments shown in the side drawer containers. They are set by InitializeDrawer on first
        /// creation, or found again by container id after a configuration change.
        /// </summary>
        private IFragment rightFragment;
        private IFragment leftFragment;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="DrawerActivity{TDrawerViewModel}"/> class.
        /// </summary>
        protected DrawerActivity()
            : this(Resource.Layout.navigationdrawerlayout, Constants.DrawerActivityMainContainer)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DrawerActivity{TDrawerViewModel}"/> class.
        /// </summary>
        /// <param name="contentLayoutId">The layout resource id to be used for activity content view.</param>
        /// <param name="drawerContainerId">The container id of the drawer to be used for this activity.</param>
        protected DrawerActivity(int contentLayoutId, int drawerContainerId)
            : base(contentLayoutId, drawerContainerId) { }


        /// <summary>
        /// Initializes a new instance of <see cref="DrawerActivity{TDrawerViewModel}"/> class.
        /// </summary>
        /// <param name="intPtr">The handle of the underlying Java object.</param>
        /// <param name="handleOwnership">The ownership of the handle.</param>
        protected DrawerActivity(IntPtr intPtr, JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership) { }

        #endregion

        #region Properties

        protected override bool ShouldHandleNavigation
        {
            get { return true; }
        }

        /// <summary>
        /// InitializeDrawer creates side fragments only when IsRotated is false, so after a
        /// configuration change these lookups are what fill LeftFragment and RightFragment again.
        /// Each found fragment also gets back the state it retained.
        /// </summary>
        public override void OnRestoreCustomNonConfigurationInstance()
        {
            base.OnRestoreCustomNonConfigurationInstance();

            // Null or of another type when nothing usable was retained; in that case no fragment
            // state is restored.
            var viewState = LastCustomNonConfigurationInstance as DrawerActivityViewState;

            if (viewState != null)
            {
                LeftFragment = SupportFragmentManager.FindFragmentById(Resource.Id.left_navdrawer) as IFragment;
                if (LeftFragment != null) LeftFragment.OnRestoreNonConfigurationInstance(viewState.LeftFragmentViewState);

                RightFragment = SupportFragmentManager.FindFragmentById(Resource.Id.right_navdrawer) as IFragment;

                if (RightFragment != null) RightFragment.OnRestoreNonConfigurationInstance(viewState.RightFragmentViewState);
            }
        }

        /// <summary>
        /// Adds each side fragment's retained state to the base view state. A missing fragment
        /// leaves its slot unset. The base object is returned unchanged when it is not a
        /// DrawerActivityViewState.
        /// </summary>
        public override Object OnRetainCustomNonConfigurationInstance()
        {
            var viewState = base.OnRetainCustomNonConfigurationInstance() as ViewState;
            var drawerActivityViewState = viewState as DrawerActivityViewState;

            if (drawerActivityViewState != null)
            {
                if (LeftFragment != null)
                    drawerActivityViewState.LeftFragmentViewState = LeftFragment.OnRetainNonConfigurationInstance();
                if (RightFragment != null)
                    drawerActivityViewState.RightFragmentViewState = RightFragment.OnRetainNonConfigurationInstance();
            }
            return viewState;
        }

        /// <summary>
        /// Supplies the view state subclass that has slots for the left and right fragment state,
        /// which the retain and restore overrides cast to.
        /// </summary>
        protected override ViewState CreateViewState()
        {
            return new DrawerActivityViewState();
        }

        #region IDrawerActivity Members

        /// <summary>
        /// Explicit interface members through which collaborators such as the action bar drawer
        /// reach the drawer ids, state and fragments without widening the public surface.
        /// </summary>
        int IDrawerActivity.LeftDrawerId
        {
            get { return Resource.Id.left_navdrawer; }
        }

        int IDrawerActivity.RightDrawerId
        {
            get { return Resource.Id.right_navdrawer; }
        }

        DrawerState IDrawerActivity.DrawerState
        {
            get { return DrawerState; }
            // Goes through the private setter, so an assignment from outside also moves the layout
            // and notifies the view model.
            set { DrawerState = value; }
        }

        DrawerSettings IDrawerActivity.DrawerSettings
        {
            get { return DrawerSettings; }
            // Assignments are ignored; the value always comes from the virtual DrawerSettings
            // property.
            set { }
        }

        IFragment IDrawerActivity.RightFragment
        {
            get { return RightFragment; }
            set { RightFragment = value; }
        }

        IFragment IDrawerActivity.LeftFragment
        {
            get { return LeftFragment; }
            set { LeftFragment = value; }
        }

        /// <summary>
        /// Only asks the layout to open; DrawerState is not changed here.
        /// </summary>
        void IDrawerActivity.OpenDrawer(int drawer)
        {
            if (DrawerLayout != null)
                DrawerLayout.OpenDrawer(drawer);
        }

        IMenuItem IDrawerActivity.RightDrawerToggleButton
        {
            get { return RightDrawerToggleButton; }
        }

        #endregion

        #endregion

        #region Drawer Stuff

        /// <summary>
        /// Private wrappers over the fields above.
        /// </summary>
        private ActionBarDrawer ActionBarDrawer
        {
            get { return actionBarDrawer; }
            set { actionBarDrawer = value; }
        }

        private IMenuItem RightDrawerToggleButton
        {
            get { return rightDrawerToggleButton; }
            set { rightDrawerToggleButton = value; }
        }

        /// <summary>
        /// Returns a new default instance on each read. Subclasses override this to supply widths,
        /// colors, backgrounds, shadows, the toggle icon, hint ids and the right button id.
        /// </summary>
        protected virtual DrawerSettings DrawerSettings
        {
            get { return new DrawerSettings(); }
        }

        protected override bool ShowActionBarUpButton
        {
            get { return true; }
        }

        private bool CloseRightDrawer
        {
            get { return closeRightDrawer; }
            set { closeRightDrawer = value; }
        }

        /// <summary>
        /// Setting the current value again does nothing. For example, when OnDrawerStateChanged
        /// opens the left drawer and the layout's open callback then sets Left again, no second
        /// round of layout and view model calls happens.
        /// </summary>
        private DrawerState DrawerState
        {
            set
            {
                if (drawerState != value)
                {
                    drawerState = value;
                    OnDrawerStateChanged();
                }
            }
            get { return drawerState; }
        }

        private string LastQuery
        {
            get { return lastQuery; }

            set { lastQuery = value; }
        }

        #region Overrides of INavigationContext

        /// <summary>
        /// If the target has the same view model type and name as the page already in the center,
        /// the drawer is only closed and nothing is reloaded. Otherwise the previous center
        /// fragment is noted, the base navigates, and on ClearBackStack the old fragment is
        /// disposed.
        /// </summary>
        public override void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            if (CenterFragment != null && ((ISupportViewModel)CenterFragment).ViewModel.GetType() == navigationTarget.Type &&
                CenterFragment.NavigationTarget != null && CenterFragment.NavigationTarget.Name == navigationTarget.Name)
            {
                CloseNavigationDrawer();
                return;
            }

            // Captured before base.Navigate, which replaces Fragment with the new page.
            var prevFragment = Fragment;

            base.Navigate(sender, navigationTarget, navigationOptions);

            if (navigationOptions.ClearBackStack)
                this.GetService<IViewService>().RunOnUIThread(
                    () =>
                    {
                        var fragment = prevFragment;

                        if (fragment != null)
                        {
                            // The old fragment is kept when it is still the current one, or when
                            // its view model type matches the drawer's center view model type, so
                            // the home page is not disposed.
                            if (fragment != Fragment &&
                                ((ISupportViewModel)fragment).ViewModel.GetType() != ViewModel.CenterViewModel.GetType())
                                fragment.DisposeFragment();
                        }
                    });
        }

        #endregion

        /// <summary>
        /// Replaces whatever the chosen side container holds, commits the transaction, and then
        /// runs OnFragmentAttached, which in this class closes the drawers.
        /// </summary>
        private void AttachFragment(IFragment fragment, DrawerSide drawerSide)
        {
            var transaction = SupportFragmentManager.BeginTransaction();

            if (drawerSide == DrawerSide.Left)
            {
                transaction.Replace(Resource.Id.left_navdrawer, (global::Android.Support.V4.App.Fragment)fragment);
            }

            if (drawerSide == DrawerSide.Right)
            {
                transaction.Replace(Resource.Id.right_navdrawer, (global::Android.Support.V4.App.Fragment)fragment);
            }

            transaction.Commit();

            OnFragmentAttached(fragment);
        }

        /// <summary>
        /// Closes whichever drawers are open, on the UI thread. Nothing happens when no view
        /// service is registered.
        /// </summary>
        private void CloseNavigationDrawer()
        {
            var viewService = ServiceProvider.GetService<IViewService>();

            if (viewService != null)
                viewService.RunOnUIThread(() =>
                {
                    //check for exceptions
                    try
                    {
                        // LeftDrawer and RightDrawer call into DrawerLayout without a null check,
                        // so any exception from these lookups ends the call quietly instead of
                        // failing on the UI thread.
                        if (DrawerLayout == null || (LeftDrawer == null && RightDrawer == null))
                            return;
                    }
                    catch
                    {
                        return;
                    }

                    if (LeftDrawer != null)
                        if (DrawerLayout.IsDrawerOpen(LeftDrawer))
                            DrawerLayout.CloseDrawer(LeftDrawer);

                    if (RightDrawer != null)
                        if (DrawerLayout.IsDrawerOpen(RightDrawer))
                            DrawerLayout.CloseDrawer(RightDrawer);
                });
        }

        /// <summary>
        /// Only the center fragment is examined. When it is a searchable list, it is filtered by
        /// LastQuery and its adapter is refreshed; otherwise the query has no effect.
        /// </summary>
        private void Filter()
        {
            var fragment = CenterFragment;

            while (fragment != null)
            {
                var listFragment = fragment as ISearchableListFragment;

                if (listFragment != null)
                {
                    listFragment.Filter(LastQuery);
                    listFragment.RefreshAdapter();
                }

                fragment = null;
            }
        }

        /// <summary>
        /// Sets up the drawers once the view exists, in this order: scrim color, removal of drawers
        /// that have no view model, backgrounds, then (on first creation only) side fragments,
        /// center navigation and highlighting of the matching menu entry, then reopening the drawer
        /// the view model records, and finally the action bar toggle. Nothing runs when ViewModel
        /// is null, so ActionBarDrawer stays null.
        /// </summary>
        private void InitializeDrawer()
        {
            var viewModel = ViewModel;

            if (viewModel != null)
            {
                DrawerLayout.SetScrimColor((int)DrawerSettings.ShadowColor);

                var leftViewModel = ViewModel.LeftViewModel;

                if (leftViewModel == null)
                {
                    // Once the view is removed, the FindViewById lookup behind LeftDrawer returns
                    // null, so all later left-drawer code is skipped. The right drawer works the
                    // same way.
                    if (LeftDrawer != null)
                        ((ViewGroup)DrawerLayout).RemoveView(LeftDrawer);
                }

                if (ViewModel.RightViewModel == null)
                {
                    if (RightDrawer != null)
                        ((ViewGroup)DrawerLayout).RemoveView(RightDrawer);
                }

                if (LeftDrawer != null)
                {
                    LeftDrawer.SetBackgroundColor(DrawerSettings.LeftDrawerBackgroundColor);
                    // A resource id above zero means a background drawable is configured. It
                    // replaces the plain color set just before it.
                    if (DrawerSettings.LeftDrawerBackground > 0)
                    {
                        Drawable drawable = ApplicationContext.Resources.GetDrawable(DrawerSettings.LeftDrawerBackground);
                        if (drawable != null)
                            LeftDrawer.SetBackgroundDrawable(drawable);
                    }
                }
                if (RightDrawer != null)
                {
                    RightDrawer.SetBackgroundColor(DrawerSettings.RightDrawerBackgroundColor);
                    if (DrawerSettings.RightDrawerBackground > 0)
                    {
                        Drawable drawable = ApplicationContext.Resources.GetDrawable(DrawerSettings.RightDrawerBackground);
                        if (drawable != null)
                            RightDrawer.SetBackgroundDrawable(drawable);
                    }
                }

                // After a configuration change, the side fragments already exist and are restored
                // in OnRestoreCustomNonConfigurationInstance, so they are not created a second
                // time.
                if (!IsRotated)
                {
                    var centerViewModel = ViewModel.CenterViewModel;
                    if (leftViewModel != null)
                    {
                        LeftFragment = ResolveFragment(leftViewModel.GetType(), null, null);
                        if (LeftFragment != null)
                        {
                            // The view model is set before the fragment is attached, and
                            // OnAttached runs only after the transaction has been committed.
                            LeftFragment.SetViewModel(leftViewModel);
                            AttachFragment(LeftFragment, DrawerSide.Left);
                            LeftFragment.OnAttached(leftViewModel as INavigable);
                        }
                    }

                    if (centerViewModel != null)
                    {
                        var navigable = ViewModel as INavigable;
                        if (navigable != null)
                        {
                            var navigationTarget = new NavigationTarget(centerViewModel.GetType());
                            navigationTarget.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);

                            // The center page is reached through the navigation service, so it is
                            // shown by the same path as a later choice from the menu.
                            navigable.NavigationService.Navigate(navigationTarget);

                            // Marks the left-list entry whose target type matches the center view
                            // model: it sets the list view model's SelectedItem and checks the
                            // list row at position + 1. For example, a match at adapter position 2
                            // checks row 3.
                            this.GetService<IViewService>().RunOnUIThread(
                                () =>
                                {
                                    var listFragment = LeftFragment as IListFragment;
                                    if (listFragment != null)
                                    {
                                        IListFragment fragment = listFragment;
                                        if (fragment != null)
                                        {
                                            AbsListView listView = fragment.ListView;
                                            if (listView != null)
                                            {
                                                ObservableListAdapter adapter = listView.GetListAccessor() as ObservableListAdapter;

                                                if (adapter != null)
                                                {
                                                    for (int position = 0; position < adapter.Count; position++)
                                                    {
                                                        // Only rows whose view type is 1 are cast to
                                                        // NavigationItem, and the break makes the first
                                                        // matching entry win.
                                                        if (adapter.GetItemViewType(position) == 1)
                                                        {
                                                            var item = adapter[position] as NavigationItem;
                                                            if (item != null && item.Target.Type == centerViewModel.GetType())
                                                            {
                                                                var viewModel1 = fragment.ViewModel as IListViewModel;
                                                                if (viewModel1 != null)
                                                                    viewModel1.SelectedItem = item;

                                                                listView.SetItemChecked(position + 1, true);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                });
                        }
                    }

                    var rightViewModel = ViewModel.RightViewModel;
                    if (rightViewModel != null)
                    {
                        RightFragment = ResolveFragment(rightViewModel.GetType(), null, null);
                        if (RightFragment != null)
                        {
                            RightFragment.SetViewModel(rightViewModel);
                            AttachFragment(RightFragment, DrawerSide.Right);
                            RightFragment.OnAttached(rightViewModel as INavigable);
                        }
                    }
                }

                // On first creation, reopens the drawer the view model reports as open. If that is
                // the right drawer but no right drawer view exists, nothing opens; any other side
                // opens the left drawer if it exists.
                if (!IsRotated && ViewModel.IsOpen && DrawerLayout != null)
                {
                    var viewService = ServiceProvider.GetService<IViewService>();
                    if (viewService != null)
                    {
                        viewService.RunOnUIThread(() =>
                        {
                            var drawer = ViewModel.OpenedDrawer;

                            if (drawer == DrawerSide.Right)
                            {
                                if (RightDrawer != null) DrawerState = DrawerState.Right;
                                return;
                            }

                            if (LeftDrawer != null)
                                DrawerState = DrawerState.Left;
                        });
                    }
                }

                // Built last, after drawers have been removed or filled, and registered as the
                // layout's listener.
                ActionBarDrawer = new ActionBarDrawer(this, ViewModel, DrawerLayout,
                    DrawerSettings.ActionBarDrawerIcon, DrawerSettings.OpenDrawerHintId, DrawerSettings.CloseDrawerHintId);

                DrawerLayout.SetDrawerListener(ActionBarDrawer);
            }
        }

        /// <summary>
        /// Any view other than the right drawer counts as the left drawer.
        /// </summary>
        private void OnDrawerOpened(View drawerView)
        {
            if (drawerView == RightDrawer)
            {
                DrawerState = DrawerState.Right;
            }
            else
                DrawerState = DrawerState.Left;
        }

        /// <summary>
        /// When switching from right to left, OnDrawerStateChanged sets the flag and closes the
        /// right drawer. The resulting close callback then clears the flag and leaves the state at
        /// Left instead of None.
        /// </summary>
        private void OnDrawerClosed(View drawerView)
        {
            if (!CloseRightDrawer)
                DrawerState = DrawerState.None;
            else
                CloseRightDrawer = false;
        }

        /// <summary>
        /// Pressing the toggle while the right drawer is open closes all drawers; from any other
        /// state it opens the right drawer.
        /// </summary>
        private void ToggleRightDrawer()
        {
            if (DrawerState == DrawerState.Right)
                DrawerState = DrawerState.None;
            else
                DrawerState = DrawerState.Right;
        }

        /// <summary>
        /// Pushes the new state to the layout and the view model. Opening one side first closes the
        /// other side if it is open, marking that close so OnDrawerClosed keeps the new state. None
        /// closes both drawers and calls Close on the view model.
        /// </summary>
        private void OnDrawerStateChanged()
        {
            if (DrawerLayout != null)
            {
                switch (DrawerState)
                {
                    case DrawerState.Left:

                        if (RightDrawer != null)
                            if (DrawerLayout.IsDrawerOpen(RightDrawer))
                            {
                                CloseRightDrawer = true;
                                DrawerLayout.CloseDrawer(RightDrawer);
                            }

                        if (LeftDrawer != null)
                            DrawerLayout.OpenDrawer(LeftDrawer);

                        if (ViewModel != null)
                            ViewModel.Open(DrawerSide.Left);

                        break;
                    case DrawerState.Right:

                        if (LeftDrawer != null)
                            if (DrawerLayout.IsDrawerOpen(LeftDrawer))
                            {
                                CloseRightDrawer = true;
                                DrawerLayout.CloseDrawer(LeftDrawer);
                            }

                        if (RightDrawer != null)
                            DrawerLayout.OpenDrawer(RightDrawer);

                        if (ViewModel != null)
                            ViewModel.Open(DrawerSide.Right);

                        break;

                    default:
                        if (LeftDrawer != null)
                            DrawerLayout.CloseDrawer(LeftDrawer);

                        if (RightDrawer != null)
                            DrawerLayout.CloseDrawer(RightDrawer);

                        if (ViewModel != null)
                            ViewModel.Close();

                        break;
                }
            }
        }

        /// <summary>
        /// Has no effect until InitializeDrawer has created the action bar toggle.
        /// </summary>
        public void ShowDrawerIndicator()
        {
            if (ActionBarDrawer != null)
                ActionBarDrawer.DrawerIndicatorEnabled = true;
        }

        public void HideDrawerIndicator()
        {
            if (ActionBarDrawer != null)
                ActionBarDrawer.DrawerIndicatorEnabled = false;
        }

        /// <summary>
        /// Left empty on purpose, so the base fragment setup does not run; the center content comes
        /// from the navigation started in InitializeDrawer.
        /// </summary>
        protected override void InitializeFragment()
        {
        }

        /// <summary>
        /// The toggle is told about the new configuration after the base has handled it.
        /// </summary>
        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            if (null != ActionBarDrawer)
                ActionBarDrawer.OnConfigurationChanged(newConfig);
        }

        /// <summary>
        /// InitializeDrawer reads DrawerLayout, which is a view lookup, so it runs only after the
        /// base setup.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            InitializeDrawer();
        }

        /// <summary>
        /// Every fragment attached through this activity closes the drawers, so choosing a page
        /// from a drawer also closes that drawer.
        /// </summary>
        protected override void OnFragmentAttached(IFragment fragment)
        {
            base.OnFragmentAttached(fragment);

            CloseNavigationDrawer();
        }

        /// <summary>
        /// The right toggle is checked first. The action bar toggle only gets the item when a left
        /// drawer exists. Other items return false without reaching the base handler.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item == RightDrawerToggleButton)
            {
                ToggleRightDrawer();
                return true;
            }

            if (LeftDrawer != null && ActionBarDrawer != null && ActionBarDrawer.OnOptionsItemSelected(item))
            {
                return true;
            }
            return false;
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            // SyncState runs after creation so the toggle indicator matches the drawer's current
            // open state.
            base.OnPostCreate(savedInstanceState);
            if (null != ActionBarDrawer)
                ActionBarDrawer.SyncState();
        }

        /// <summary>
        /// The toggle item is found again each time the menu is prepared. If no id above zero is
        /// configured, the stored item is left as it was.
        /// </summary>
        public override bool OnPrepareOptionsMenu(global::Android.Views.IMenu menu)
        {
            var settings = DrawerSettings;

            if (settings != null && DrawerSettings.RightDrawerButtonID > 0)
            {
                IMenuItem item = menu.FindItem(DrawerSettings.RightDrawerButtonID);

                RightDrawerToggleButton = item;
            }

            return base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// Drawer widths from the settings are converted to pixels with the display metrics and
        /// written into each drawer's layout parameters. A shadow is set for the start or end edge
        /// only when its resource id is above zero.
        /// </summary>
        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            //customization of drawers go here...
            if (LeftDrawer != null)
            {
                ViewGroup.LayoutParams layoutParams = LeftDrawer.LayoutParameters;
                int layoutWidth = ConversionUtility.ConvertToPixels(DrawerSettings.LeftDrawerWidth, ApplicationContext.Resources.DisplayMetrics);
                layoutParams.Width = layoutWidth;
            }

            if (RightDrawer != null)
            {
                RightDrawer.LayoutParameters.Width = ConversionUtility.ConvertToPixels(DrawerSettings.RightDrawerWidth, ApplicationContext.Resources.DisplayMetrics);
            }

            if (DrawerLayout != null)
            {

                if (DrawerSettings.LeftDrawerShadowId > 0)
                    DrawerLayout.SetDrawerShadow(DrawerSettings.LeftDrawerShadowId, global::Android.Support.V4.View.GravityCompat.Start);

                if (DrawerSettings.RightDrawerShadowId > 0)
                    DrawerLayout.SetDrawerShadow(DrawerSettings.RightDrawerShadowId, global::Android.Support.V4.View.GravityCompat.End);
            }
        }

        #region DataBind

        /// <summary>
        /// Only IsOpen changes are handled. When IsOpen is true, OpenedDrawer picks the state, and
        /// any side other than Left or Right gives None. When IsOpen is false, nothing changes
        /// here.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "IsOpen")
            {
                if (ViewModel != null)
                {
                    if (ViewModel.IsOpen)
                    {
                        if (ViewModel.OpenedDrawer == DrawerSide.Right)
                        {
                            DrawerState = DrawerState.Right;
                            return;
                        }

                        if (ViewModel.OpenedDrawer == DrawerSide.Left)
                        {
                            DrawerState = DrawerState.Left;
                            return;
                        }

                        DrawerState = DrawerState.None;
                    }
                }
            }
        }

        /// <summary>
        /// Every registration is removed first. Each binding with no source is then pointed at the
        /// center fragment's view model and registered on its own, and finally the activity
        /// registers its bindings again.
        /// </summary>
        internal override void RegisterBindings()
        {
            BindingManager.Unregister(this);

            foreach (BindingContext bindingContext in RegisteredBindings)
            {
                if (bindingContext.Binding.Source == null &&
                    CenterFragment != null && ((ISupportViewModel)CenterFragment).ViewModel != null)
                {
                    bindingContext.Binding.Source = ((ISupportViewModel)CenterFragment).ViewModel;
                    BindingManager.Register(this, bindingContext);
                }
            }

            BindingManager.Register(this);
        }

        #endregion

        /// <summary>
        /// Sets every item in the menu to the same visibility.
        /// </summary>
        private void ToggleMenuVisibility(IMenu menu, bool isVisible)
        {
            for (int i = 0; i < menu.Size(); i++)
            {
                IMenuItem item = menu.GetItem(i);
                item.SetVisible(isVisible);
            }
        }

        #region Properties

        public IFragment RightFragment
        {
            get { return rightFragment; }
            private set { rightFragment = value; }
        }

        /// <summary>
        /// Looked up again on each access, and null when the content has no drawer_layout view.
        /// </summary>
        public DrawerLayout DrawerLayout
        {
            get { return FindViewById<DrawerLayout>(Resource.Id.drawer_layout); }
        }

        public ViewGroup LeftDrawer
        {
            // Calls through DrawerLayout without a null check, so this throws when the layout is
            // missing.
            get { return ((View)DrawerLayout).FindViewById<ViewGroup>(Resource.Id.left_navdrawer); }
        }

        public ViewGroup RightDrawer
        {
            get { return ((View)DrawerLayout).FindViewById<ViewGroup>(Resource.Id.right_navdrawer); }
        }

        public IFragment LeftFragment
        {
            get { return leftFragment; }
            private set { leftFragment = value; }
        }

        /// <summary>
        /// The center pane is the base activity's current Fragment.
        /// </summary>
        public IFragment CenterFragment
        {
            get { return Fragment; }
        }

        #endregion

        #endregion

        #region IDrawerActivity members

        /// <summary>
        /// Forwarders that let interface callers, such as the action bar drawer listener, reach the
        /// private drawer methods.
        /// </summary>
        void IDrawerActivity.CloseNavigationDrawer()
        {
            CloseNavigationDrawer();
        }

        void IDrawerActivity.OnDrawerOpened(View drawerView)
        {
            OnDrawerOpened(drawerView);
        }

        void IDrawerActivity.OnDrawerClosed(View drawerView)
        {
            OnDrawerClosed(drawerView);
        }

        #endregion

        #region ISupportSearchableActivity members

        /// <summary>
        /// Only search intents are handled. The query is stored before Filter runs because Filter
        /// reads it from LastQuery. Other actions are ignored.
        /// </summary>
        public void HandleIntent(Intent intent)
        {
            if (Intent.ActionSearch.Equals(intent.Action))
            {
                LastQuery = intent.GetStringExtra(SearchManager.Query);
                Filter();
            }
        }

        #endregion
    }
}
