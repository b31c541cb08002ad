/*
 * Hosts a drawer screen: a DrawerLayout with optional left and right panes around a center content
 * fragment, all driven by an IDrawerViewModel. After the view is built, OnViewInitialized finds
 * the layout and panes, InitializeDrawerLayout applies shadows and installs the toggle as the
 * drawer listener, and InitializeNavigationDrawer navigates each pane and the center to the view
 * models the drawer view model supplies, removing panes that have none. Drawer callbacks, view
 * model IsOpen changes and direct code all set the DrawerState property, and each real change
 * opens or closes the layout's panes and tells the view model.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.v7.Controls;
using ActionBarDrawerToggle = Intersoft.Crosslight.Android.v7.Controls.ActionBarDrawer;

namespace Intersoft.Crosslight.Android.v7
{
    public class DrawerActivity<TViewModel> : AppCompatActivity<TViewModel>, IDrawerActivity where TViewModel : class, IDrawerViewModel
    {
        #region Fields

        /// <summary>
        /// Backing value for DrawerState; it is assigned only in that setter, so
        /// OnDrawerStateChanged runs exactly once per actual change.
        /// </summary>
        private DrawerState _drawerState;
        private global::Android.Support.V4.Widget.DrawerLayout _drawerLayout;
        private ActionBarDrawerToggle _actionBarDrawerToggle;
        /// <summary>
        /// One-shot flag: set just before the center navigation and cleared by the next
        /// OnFragmentAttached, so that attach does not close the drawer.
        /// </summary>
        private bool _isNavigatingCenter;
        private ViewGroup _leftDrawer;
        private ViewGroup _rightDrawer;
        private DrawerSettings _drawerSettings;
        private IFragment _leftFragment;
        private IMenuItem _rightDrawerToggleButton;
        private IFragment _rightFragment;

        #endregion
        #region Properties

        /// <summary>
        /// The inflated layout should contain views with DrawerLayoutId, LeftDrawerId and
        /// RightDrawerId; FindViewById yields null for any that are absent, and every later step
        /// skips a null pane or layout.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.drawer_activity; }
        }

        public global::Android.Support.V4.Widget.DrawerLayout DrawerLayout
        {
            get { return _drawerLayout; }
            internal set { _drawerLayout = value; }
        }

        public virtual int DrawerLayoutId
        {
            get { return Resource.Id.drawer_layout; }
        }

        public ActionBarDrawerToggle DrawerToggle
        {
            get { return _actionBarDrawerToggle; }
            internal set { _actionBarDrawerToggle = value; }
        }

        /// <summary>
        /// Null while no view model is set, which the early returns in the initializers rely on.
        /// </summary>
        public IDrawerViewModel DrawerViewModel
        {
            get { return (IDrawerViewModel)ViewModel; }
        }

        internal bool IsNavigatingCenter
        {
            get { return _isNavigatingCenter; }
            set { _isNavigatingCenter = value; }
        }

        public ViewGroup LeftDrawer
        {
            get { return _leftDrawer; }
            internal set { _leftDrawer = value; }
        }

        public ViewGroup RightDrawer
        {
            get { return _rightDrawer; }
            internal set { _rightDrawer = value; }
        }

        protected override bool ShouldHandleNavigation
        {
            get { return true; }
        }

        protected override bool ShowActionBarUpButton
        {
            get { return true; }
        }

        #endregion

        public DrawerActivity()
        {
        }

        protected DrawerActivity(IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership)
        {
        }

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            // Replaces the base context with a drawer-aware one; the
            // GetViewContext<DrawerCompatActivityContext> calls in OnFragmentAttached and
            // CloseNavigationDrawer expect this type.
            ContextInstance = new Infrastructure.Context<DrawerCompatActivityContext, Infrastructure.CoreContext>(this);
        }

        protected virtual void InitializeDrawerLayout(global::Android.Support.V4.Widget.DrawerLayout drawerLayout)
        {
            if (drawerLayout == null) return;

            if (DrawerSettings != null)
            {
                // A resource id of zero or less means no shadow for that side.
                if (DrawerSettings.LeftDrawerShadowId > 0)
                {
                    drawerLayout.SetDrawerShadow(DrawerSettings.LeftDrawerShadowId, (int)GravityFlags.Start);
                }

                if (DrawerSettings.RightDrawerShadowId > 0)
                {
                    drawerLayout.SetDrawerShadow(DrawerSettings.RightDrawerShadowId, (int)GravityFlags.End);
                }
            }

            // InitializeDrawerToggle reads the DrawerLayout property rather than this parameter,
            // so the property must already be assigned, as OnViewInitialized does.
            DrawerToggle = InitializeDrawerToggle();

            if (DrawerToggle != null)
            {
                drawerLayout.SetDrawerListener(DrawerToggle);
            }
        }

        protected virtual ActionBarDrawerToggle InitializeDrawerToggle()
        {
            if (DrawerLayout == null) return null;

            var openDrawerContentDescRes = DrawerSettings.DefaultOpenDrawerHintId;
            var closeDrawerContentDescRes = DrawerSettings.DefaultCloseDrawerHintId;

            // Hint ids above zero replace the defaults; otherwise the default open and close
            // descriptions are kept.
            if (DrawerSettings != null)
            {
                if (DrawerSettings.OpenDrawerHintId > 0)
                {
                    openDrawerContentDescRes = DrawerSettings.OpenDrawerHintId;
                }

                if (DrawerSettings.CloseDrawerHintId > 0)
                {
                    closeDrawerContentDescRes = DrawerSettings.CloseDrawerHintId;
                }
            }

            return new ActionBarDrawerToggle(this, DrawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes);
        }

        /// <summary>
        /// Left empty: the center fragment comes from navigating to CenterViewModel in
        /// InitializeNavigationDrawer instead.
        /// </summary>
        protected override void InitializeFragment()
        {
        }

        /// <summary>
        /// Sets up each pane and the center from the drawer view model. Without a view model or a
        /// view context nothing happens, and on a rotation the navigations and the open-state
        /// restore are skipped, so only styling and pane removal run again.
        /// </summary>
        protected virtual void InitializeNavigationDrawer(ViewGroup leftDrawer, ViewGroup rightDrawer)
        {
            var viewContext = this.GetViewContext<AppCompatActivityContext>();
            if (DrawerViewModel == null || viewContext == null) return;

            if (leftDrawer != null)
            {
                // A pane with no view model is taken out of the layout and its property nulled, so
                // OnDrawerStateChanged and the open-state restore below leave it alone.
                if (DrawerViewModel.LeftViewModel == null)
                {
                    if (DrawerLayout != null)
                    {
                        DrawerLayout.RemoveView(leftDrawer);
                    }
                    LeftDrawer = null;
                }
                else
                {
                    if (DrawerSettings != null)
                    {
                        // A background resource above zero takes precedence; otherwise the plain
                        // color is applied.
                        if (DrawerSettings.LeftDrawerBackground > 0)
                        {
                            leftDrawer.SetBackgroundResource(DrawerSettings.LeftDrawerBackground);
                        }
                        else
                        {
                            leftDrawer.SetBackgroundColor(DrawerSettings.LeftDrawerBackgroundColor);
                        }
                        // The configured width is converted to pixels using the application's
                        // display metrics before being set on the pane's layout parameters.
                        leftDrawer.LayoutParameters.Width = ConversionUtility.ConvertToPixels(DrawerSettings.LeftDrawerWidth, ApplicationContext.Resources.DisplayMetrics);
                    }
                    if (!viewContext.IsRotated && DrawerViewModel.LeftViewModel != null)
                    {
                        var target = new NavigationTarget(DrawerViewModel.LeftViewModel.GetType());
                        // Flags the navigation parameter as a left-drawer navigation.
                        target.Parameter.AddPlatformFlag(Constants.LeftDrawerNavigation, true);

                        // Places the fragment in the left pane, keeps it off the navigation stack
                        // and reuses the existing LeftViewModel instance rather than creating one.
                        var options = new NavigationOptions
                        {
                            FragmentContainerId = LeftDrawerId,
                            DoNotAddToNavigationStack = true,
                            DirectlySetViewModel = true,
                            ViewModel = DrawerViewModel.LeftViewModel
                        };

                        // The fragment is resolved up front and handed to Navigate through the
                        // navigation context.
                        var fragment = viewContext.ResolveFragment(target, new Bundle(), options.FragmentContainerId, true);
                        var navigationContext = new NavigationContext(DrawerViewModel.LeftViewModel as INavigable, target)
                        {
                            Fragment = fragment
                        };

                        Navigate(DrawerViewModel.LeftViewModel as INavigable, target, options, navigationContext);

                        // Highlights the center's entry in the pane's list; if LeftFragment is
                        // still null at this point, the helper returns without doing anything.
                        InitializeNavigationDrawer(LeftFragment);
                    }
                }
            }
            // The right pane follows the same steps as the left, using the right-side ids,
            // settings and flag.
            if (rightDrawer != null)
            {
                if (DrawerViewModel.RightViewModel == null)
                {
                    if (DrawerLayout != null)
                    {
                        DrawerLayout.RemoveView(rightDrawer);
                    }
                    RightDrawer = null;
                }
                else
                {
                    if (DrawerSettings != null)
                    {
                        if (DrawerSettings.RightDrawerBackground > 0)
                        {
                            rightDrawer.SetBackgroundResource(DrawerSettings.RightDrawerBackground);
                        }
                        else
                        {
                            rightDrawer.SetBackgroundColor(DrawerSettings.RightDrawerBackgroundColor);
                        }
                        rightDrawer.LayoutParameters.Width = ConversionUtility.ConvertToPixels(DrawerSettings.RightDrawerWidth, ApplicationContext.Resources.DisplayMetrics);
                    }
                    if (!viewContext.IsRotated && DrawerViewModel.RightViewModel != null)
                    {
                        var target = new NavigationTarget(DrawerViewModel.RightViewModel.GetType());
                        target.Parameter.AddPlatformFlag(Constants.RightDrawerNavigation, true);

                        var options = new NavigationOptions
                        {
                            FragmentContainerId = RightDrawerId,
                            DoNotAddToNavigationStack = true,
                            DirectlySetViewModel = true,
                            ViewModel = DrawerViewModel.RightViewModel
                        };

                        var fragment = viewContext.ResolveFragment(target, new Bundle(), options.FragmentContainerId, true);
                        var navigationContext = new NavigationContext(DrawerViewModel.RightViewModel as INavigable, target)
                        {
                            Fragment = fragment
                        };

                        Navigate(DrawerViewModel.RightViewModel as INavigable, target, options, navigationContext);

                        InitializeNavigationDrawer(RightFragment);
                    }
                }
            }

            if (!viewContext.IsRotated && DrawerViewModel.CenterViewModel != null)
            {
                // Must be set before Navigate so the center fragment's attach is not treated as a
                // drawer selection that closes the drawer.
                IsNavigatingCenter = true;
                Navigate(DrawerViewModel.CenterViewModel as INavigable, new NavigationTarget(DrawerViewModel.CenterViewModel.GetType()), new NavigationOptions
                {
                    FragmentContainerId = FragmentContainerId,
                    DoNotAddToNavigationStack = true,
                    DirectlySetViewModel = true,
                    ViewModel = DrawerViewModel.CenterViewModel
                });

                // Turns on the options menu for the center fragment when it is a support-library
                // fragment.
                var fragment = CenterFragment as global::Android.Support.V4.App.Fragment;
                if (fragment != null)
                {
                    fragment.HasOptionsMenu = true;
                }
            }

            // Reapplies an IsOpen value the view model already holds, but only on a fresh start
            // and only when the layout exists.
            if (!viewContext.IsRotated && DrawerViewModel.IsOpen)
            {
                if (DrawerLayout == null) return;
                var viewService = ServiceProvider.GetService<IViewService>();
                if (viewService == null) return;
                // The state change is posted through the view service; without that service the
                // open state is not restored.
                viewService.RunOnUIThread(() =>
                {
                    // Only an OpenedDrawer of Right opens the right pane; any other side value
                    // opens the left, and a removed pane leaves the state unchanged.
                    if (DrawerViewModel.OpenedDrawer == DrawerSide.Right)
                    {
                        if (RightDrawer == null) return;
                        DrawerState = DrawerState.RightOpen;
                    }
                    else
                    {
                        if (LeftDrawer == null) return;
                        DrawerState = DrawerState.LeftOpen;
                    }
                });
            }
        }

        /// <summary>
        /// Finds the list row whose navigation item targets the center view model's type, makes it
        /// the list view model's SelectedItem and checks it in the list. Returns early when the
        /// fragment is not a list fragment or has no list view, view model or
        /// ObservableListAdapter.
        /// </summary>
        protected virtual void InitializeNavigationDrawer(IFragment fragment)
        {
            var navigableFragment = fragment as IListFragment;
            if (navigableFragment == null) return;
            var listView = navigableFragment.ListView;
            if (listView == null) return;
            if (DrawerViewModel == null) return;
            var itemsListView = navigableFragment.ListView;
            var adapter = itemsListView.GetListAccessor() as ObservableListAdapter;
            if (adapter == null) return;
            for (var i = 0; i < adapter.Count; i++)
            {
                // Only rows with item view type 1 are considered.
                if (adapter.GetItemViewType(i) != 1) continue;
                var item = adapter[i] as Intersoft.Crosslight.NavigationItem;
                if (item == null || item.Target.Type != DrawerViewModel.CenterViewModel.GetType()) continue;
                var viewModel = ((ISupportViewModel)navigableFragment).ViewModel as IListViewModel;
                if (viewModel != null)
                {
                    viewModel.SelectedItem = item;
                }
                // The list view row checked is one past the adapter index; for example, a match at
                // adapter index 2 checks row 3. Only the first match is used.
                itemsListView.SetItemChecked(i + 1, true);
                break;
            }
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            _drawerSettings = new DrawerSettings();
        }

        /// <summary>
        /// Forwards configuration changes so the toggle can update for the new configuration.
        /// </summary>
        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            if (DrawerToggle != null)
            {
                DrawerToggle.OnConfigurationChanged(newConfig);
            }
        }

        /// <summary>
        /// Applies DrawerState to the layout, then reports it to the view model. Opening one side
        /// first closes the other if it is open, so at most one pane is open at a time.
        /// </summary>
        protected virtual void OnDrawerStateChanged()
        {
            if (DrawerLayout == null) return;
            switch (DrawerState)
            {
                case DrawerState.LeftOpen:
                    if (RightDrawer != null && DrawerLayout.IsDrawerOpen(RightDrawer))
                    {
                        DrawerLayout.CloseDrawer(RightDrawer);
                    }
                    if (LeftDrawer != null)
                    {
                        DrawerLayout.OpenDrawer(LeftDrawer);
                    }
                    DrawerViewModel?.Open(DrawerSide.Left);
                    break;
                case DrawerState.RightOpen:
                    if (LeftDrawer != null && DrawerLayout.IsDrawerOpen(LeftDrawer))
                    {
                        DrawerLayout.CloseDrawer(LeftDrawer);
                    }
                    if (RightDrawer != null)
                    {
                        DrawerLayout.OpenDrawer(RightDrawer);
                    }
                    DrawerViewModel?.Open(DrawerSide.Right);
                    break;
                // Closed, and any other value, closes both panes and calls Close on the view
                // model.
                default:
                    if (LeftDrawer != null)
                    {
                        DrawerLayout.CloseDrawer(LeftDrawer);
                    }
                    if (RightDrawer != null)
                    {
                        DrawerLayout.CloseDrawer(RightDrawer);
                    }
                    DrawerViewModel?.Close();
                    break;
            }
        }

        protected override void OnFragmentAttached(IFragment fragment)
        {
            base.OnFragmentAttached(fragment);

            // The first attach after a center navigation only clears the flag; every other
            // attached fragment closes the drawer.
            if (IsNavigatingCenter)
            {
                IsNavigatingCenter = false;
                return;
            }

            this.GetViewContext<DrawerCompatActivityContext>().CloseNavigationDrawer();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Menu items are handled here only while the drawer indicator is visible (or there is
            // no toggle); otherwise this returns false without calling base, so the fragment
            // handles them and home goes back.
            return (DrawerToggle == null || DrawerToggle.IsDrawerIndicatorVisible) && base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Syncs the toggle's indicator with the drawer's current open state once creation is
        /// complete.
        /// </summary>
        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);

            if (DrawerToggle != null)
            {
                DrawerToggle.SyncState();
            }
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            if (_drawerSettings != null)
            {
                // Each time the menu is prepared, the item with the configured id is looked up
                // again and stored as RightDrawerToggleButton.
                if (DrawerSettings.RightDrawerButtonID > 0)
                {
                    RightDrawerToggleButton = menu.FindItem(DrawerSettings.RightDrawerButtonID);
                }
            }

            return base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// The order matters: DrawerLayout and both panes must be assigned before
        /// InitializeDrawerLayout and InitializeNavigationDrawer, which read the properties.
        /// </summary>
        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            var drawerLayout = FindViewById<global::Android.Support.V4.Widget.DrawerLayout>(DrawerLayoutId);
            DrawerLayout = drawerLayout;
            LeftDrawer = FindViewById<ViewGroup>(LeftDrawerId);
            RightDrawer = FindViewById<ViewGroup>(RightDrawerId);

            InitializeDrawerLayout(DrawerLayout);
            InitializeNavigationDrawer(LeftDrawer, RightDrawer);
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Only IsOpen changes are handled. Example: IsOpen true with OpenedDrawer Right sets
            // RightOpen, which closes the left pane if it is open, opens the right and calls
            // Open(Right); IsOpen false, or true with any other side, gives Closed.
            var isOpenProperty = e.PropertyName == "IsOpen";
            if (!isOpenProperty) return;
            if (DrawerViewModel != null && DrawerViewModel.IsOpen)
            {
                if (DrawerViewModel.OpenedDrawer == DrawerSide.Left)
                {
                    DrawerState = DrawerState.LeftOpen;
                    return;
                }
                if (DrawerViewModel.OpenedDrawer == DrawerSide.Right)
                {
                    DrawerState = DrawerState.RightOpen;
                    return;
                }
                DrawerState = DrawerState.Closed;
                return;
            }
            DrawerState = DrawerState.Closed;
        }

        #endregion
        #region IDrawerActivity Members

        public IFragment CenterFragment
        {
            get { return Fragment; }
        }

        public virtual void CloseNavigationDrawer()
        {
            this.GetViewContext<DrawerCompatActivityContext>().CloseNavigationDrawer();
        }

        public DrawerSettings DrawerSettings
        {
            get { return _drawerSettings; }
            set { _drawerSettings = value; }
        }

        public DrawerState DrawerState
        {
            get { return _drawerState; }
            set
            {
                // Setting the current value is ignored, so if the same state comes back again, for
                // example through IsOpen after OnDrawerStateChanged calls Open or Close, it does
                // not trigger another round.
                if (_drawerState == value) return;
                _drawerState = value;
                OnDrawerStateChanged();
            }
        }

        /// <summary>
        /// Turns off the hamburger indicator, after which OnOptionsItemSelected stops handling menu
        /// items.
        /// </summary>
        public virtual void HideDrawerIndicator()
        {
            if (DrawerToggle == null) return;
            DrawerToggle.DrawerIndicatorEnabled = false;
            DrawerToggle.IsDrawerIndicatorVisible = false;
        }

        public virtual int LeftDrawerId
        {
            get { return Resource.Id.left_navdrawer; }
        }

        public IFragment LeftFragment
        {
            get { return _leftFragment; }
            set { _leftFragment = value; }
        }

        public virtual void OnDrawerClosed(View drawerView)
        {
            DrawerState = DrawerState.Closed;
        }

        public virtual void OnDrawerOpened(View drawerView)
        {
            // Any view other than RightDrawer, including null, counts as the left pane opening.
            DrawerState = drawerView == RightDrawer ? DrawerState.RightOpen : DrawerState.LeftOpen;
        }

        /// <summary>
        /// Opens the pane at the given gravity on the layout directly, without setting DrawerState.
        /// </summary>
        public void OpenDrawer(int gravity)
        {
            if (DrawerLayout != null)
            {
                DrawerLayout.OpenDrawer(gravity);
            }
        }

        public virtual int RightDrawerId
        {
            get { return Resource.Id.right_navdrawer; }
        }

        public IMenuItem RightDrawerToggleButton
        {
            get { return _rightDrawerToggleButton; }
            internal set { _rightDrawerToggleButton = value; }
        }

        public IFragment RightFragment
        {
            get { return _rightFragment; }
            set { _rightFragment = value; }
        }

        /// <summary>
        /// Traced: if the indicator was enabled, it goes false then true; if it was disabled, it
        /// goes true, false, then true. Either way, the final assignment changes false to true, and
        /// the indicator ends enabled and visible.
        /// </summary>
        public virtual void ShowDrawerIndicator()
        {
            if (DrawerToggle == null) return;
            if (DrawerToggle.DrawerIndicatorEnabled)
            {
                DrawerToggle.DrawerIndicatorEnabled = false;
            }
            else
            {
                DrawerToggle.DrawerIndicatorEnabled = true;
                DrawerToggle.DrawerIndicatorEnabled = false;
            }
            DrawerToggle.DrawerIndicatorEnabled = true;
            DrawerToggle.IsDrawerIndicatorVisible = true;
        }

        #endregion
    }
}
