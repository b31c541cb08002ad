/*
 * Hosts a Crosslight form in a support-library fragment: Initialize creates a view context and
 * core context pair that every binding, navigation and lifecycle step here goes through.
 * OnCreateView inflates the content layout and, when the fragment owns a toolbar, wraps it through
 * MainLayoutFactory in root, toolbar, app bar, coordinator and footer layouts; OnViewCreated then
 * prepares the view model and child fragments and calls Render for navigation, bindings and
 * components. OnPrepareOptionsMenu builds the toolbar title and menu from BarItems or the
 * contextual settings. State retained across recreation travels through a static store keyed by a
 * GUID saved in the bundle, and teardown runs through OnDestroyView, OnDestroy, DisposeFragment
 * and Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;    
using System.Linq;

using Android.Animation;
using Android.Content;    
using Android.Graphics;
using Android.OS;
using Android.Transitions;
using Android.Views;
using Android.Widget;  
using Android.Support.V4.App;
using Android.Support.V7.App;

using Fragment = Android.Support.V4.App.Fragment;
using SearchView = Android.Support.V7.Widget.SearchView;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.Infrastructure;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using Intersoft.Crosslight.Android.v7.Controls;
using Intersoft.Crosslight.ViewModels;

using AppBarLayout = Intersoft.Crosslight.Android.v7.Controls.AppBarLayout;
using CollapsingToolbarLayout = Intersoft.Crosslight.Android.v7.Controls.CollapsingToolbarLayout;
using CoordinatorLayout = Intersoft.Crosslight.Android.v7.Controls.CoordinatorLayout;
using Toolbar = Intersoft.Crosslight.Android.v7.Controls.Toolbar;
using BitmapDrawable = Android.Graphics.Drawables.BitmapDrawable;
using ColorDrawable = Android.Graphics.Drawables.ColorDrawable;
using Color = Android.Graphics.Color;
using Constants = Intersoft.Crosslight.Android.Constants;
using Dimension = Android.Views.Animations.Dimension;
using Drawable = Android.Graphics.Drawables.Drawable;  
using IInterpolator = Android.Views.Animations.IInterpolator;
using AndroidLocation = Android.Locations.Location;   
using AndroidLocationManager = Android.Locations.LocationManager;
using TranslateAnimation = Android.Views.Animations.TranslateAnimation; 

namespace Intersoft.Crosslight.Android.v7 {
    /// <summary>
    /// Represents a navigable form in CrossSlight application for Android platform which uses v7 support library.
    /// </summary>
    public abstract partial class FragmentBase : Fragment, IFragmentCompat, IFragment, IViewContext, ISupportViewModel, ISupportMasterDetail, 
                                                 IServiceAccessor, SearchView.IOnQueryTextListener, global::Android.Locations.ILocationListener, ISupportLocationResult {
        #region Private Type(s)

        /// <summary>
        /// Created in Initialize from whether the view service is registered, then disposed and
        /// cleared in Dispose.
        /// </summary>
        private RestartHandler restartHandler;

        #endregion

        #region Private Constant(s)

        /// <summary>
        /// Bundle key for the GUID that OnSaveInstanceState writes and OnCreate reads back to find
        /// the retained ViewState.
        /// </summary>
        private const string CrosslightFragmentId = "FragmentId";

        #endregion

        #region Private Static Field(s)

        /// <summary>
        /// Static, so a ViewState saved by one instance can be read by the new instance built after
        /// recreation; entries are added on save and removed on resume or on the next save.
        /// </summary>
        private static Dictionary<string, ViewState> nonConfigurationInstanceStore;

        #endregion

        #region Private Field(s)

        private int menuIconId;
        private bool isContextualMenu;
        private string title;
        /// <summary>
        /// Set on save and cleared on create and resume; while it is true, OnDestroy skips
        /// DisposeFragment so the contexts are not torn down during a recreation.
        /// </summary>
        private bool isRecreating;
        private bool showActionBarUpButton;
        private bool isDisposed;
        private Java.Lang.Object enterTransition;
        private Java.Lang.Object exitTransition;
        private Java.Lang.Object returnTransition;
        private Java.Lang.Object reenterTransition;
        /// <summary>
        /// When true, the first OnViewCreated renders without components and schedules
        /// InitializeComponents after initializeComponentsDelayTimeout.
        /// </summary>
        private bool willInitializeComponents;
        /// <summary>
        /// Delay in milliseconds handed to RunOnUIThread for deferred component initialization;
        /// Initialize sets 1000.
        /// </summary>
        private int initializeComponentsDelayTimeout;

        private AppBarLayout appBarLayout;
        private AppearanceSettings appearance;
        private ObservableCollection<BarItem> barItems;
        private CollapsingToolbarLayout collapsingToolbarLayout;
        private int contentLayoutId;
        private View contentView;
        /// <summary>
        /// Holds the context pair built in InitializeContext; GetCoreContext and GetViewContext
        /// read through it, and Dispose disposes and clears it.
        /// </summary>
        private object contextInstance;
        private bool showContextualUpButton;
        private bool isDestroyingView;
        private ContextualToolbarSettings contextualToolbarSettings;
        private CoordinatorLayout coordinatorLayout;
        private Action<IContentPresenterSettings> dialogPresenterSettingsCallback;
        private Type dialogPresenterType;
        private List<ComponentModels.FloatingActionButton> floatingActionButtons;
        private LinearLayout footerLayout;
        /// <summary>
        /// Child fragments keyed by the id of the container view each one is placed into by
        /// InitializeFragments.
        /// </summary>
        private Dictionary<int, Fragment> fragments;
        private LinearLayout mainLayout;
        private FrameLayout overlayLayout;
        private FrameLayout rootLayout;
        /// <summary>
        /// Forces InitializeFragments to replace child fragments even after the first creation;
        /// cleared at the end of OnViewCreated.
        /// </summary>
        private bool shouldRecreate;
        private int menuLayoutId;
        private bool isNavigating;
        /// <summary>
        /// The id lists are filled by subclasses; InitializeSharedElements and
        /// InitializeAppBarLayout resolve them into the matching view dictionaries keyed by
        /// transition name.
        /// </summary>
        private List<int> sourceSharedElementIds;
        private Dictionary<string, View> sourceSharedElements;
        private List<int> targetSharedElementIds;
        private Dictionary<string, View> targetSharedElements;
        private Toolbar toolbarInstance;
        private ToolbarSettings toolbarSettings;
        private IViewModel viewModel; 
        /// <summary>
        /// GUID of the store entry this instance last wrote or read; empty when no entry is
        /// pending, which OnResume and OnSaveInstanceState both check.
        /// </summary>
        private string nonConfigurationFragmentId;       
        private bool useBannerPresenter;
        private bool bannerPresenterLayoutId;
        private View bannerPresenterLayout;
        /// <summary>
        /// Shared with the location partial: filled lazily by the LocationManager property and read
        /// by OnDestroy to remove updates.
        /// </summary>
        private AndroidLocationManager locationManager;        

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Creates new instance of FragmentBase
        /// </summary>
        public FragmentBase() {
            // Runs Initialize so collections and contexts exist before any lifecycle callback uses
            // them.
            Initialize();
        }

        /// <summary>
        /// Creates new instance of FragmentBase
        /// </summary>
        protected FragmentBase(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership) {
            // Runs Initialize as well, so an instance built around an existing Java handle has the
            // same collections and contexts as one made with the default constructor.
            Initialize();
        }

        #endregion

        #region Internal Properties        
       
        /// <summary>
        /// Both lookups return null instead of throwing when ContextInstance is not an IContext,
        /// which is the case after Dispose sets it to null.
        /// </summary>
        internal TCoreContext GetCoreContext<TCoreContext>() where TCoreContext : CoreContext {
            IContext context = ContextInstance as IContext;
            return context == null ? null : context.GetCoreContext<TCoreContext>();
        }

        internal TViewContext GetViewContext<TViewContext>() where TViewContext : ViewContext {
            IContext context = ContextInstance as IContext;
            return context == null ? null : context.GetViewContext<TViewContext>();
        }

        /// <summary>
        /// Names views only on API 21 and later. With ItemPosition 3 and index 1 the name is
        /// transition.3.1; with the default ItemPosition of -1 it is transition.1.
        /// InitializeSharedElements and UseSharedImage match views across fragments by these names.
        /// </summary>
        internal void GenerateTransitionName(View view, int index) {
            if (!Activity.IsApiLevel21())
                return;
            
            view.TransitionName = ItemPosition >= 0 ? string.Format("transition.{0}.{1}", ItemPosition, index) : string.Format("transition.{0}", index);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets whether the service instance is initialized.
        /// </summary>
        protected bool IsServiceAvailable {
            get {
                // True once an IViewService is registered with the service provider; Initialize
                // passes this to the RestartHandler.
                return ServiceProvider.GetService<IViewService>() != null;
            }
        }

        private bool Disposed {
            get { return isDisposed; }
            set { isDisposed = value; }
        }

        /// <summary>
        /// No transition is used for a search result fragment, for a page inside a view pager, or
        /// for a master-detail navigation that is not a self navigation; all four transition
        /// getters check this first.
        /// </summary>
        internal bool NoTransition() {
            var navigationTarget = ((IFragment)this).NavigationTarget;
            return (this as ISearchableRecyclerViewFragment != null &&
                    (this as ISearchableRecyclerViewFragment).IsSearchResultFragment) || ParentFragment is IViewPagerFragment ||
                (navigationTarget != null && navigationTarget.Parameter.GetFlag(Constants.MasterDetailNavigationFlag) != null &&
                    navigationTarget.Parameter.GetFlag(Constants.SelfNavigationFlag) == null);
        }

        /// <summary>
        /// Sets the transition used when entering this fragment.
        /// </summary>
        public override Java.Lang.Object EnterTransition {
            get {
                if (NoTransition())
                    return null;

                // A value assigned through the setter wins over the defaults below.
                if (enterTransition != null)
                    return enterTransition;

                // Reached only with the field unset, so this returns null before API 21.
                if (!Activity.IsApiLevel21()) 
                    return enterTransition;

                bool hasSharedElements = false;

                var navigationTarget = ((IFragment)this).NavigationTarget;
                // Without a navigation target there is nothing to decide the transition from, so
                // none is used.
                if (navigationTarget == null)
                    return null;

                bool selfNavigation = navigationTarget.Parameter.GetFlag(Constants.SelfNavigationFlag) != null;
                bool anyMasterDetail = navigationTarget.Parameter.GetFlag(Constants.MasterDetailNavigationFlag) != null;

                // Drawer navigations and master-detail navigations that are not self navigations
                // use a single Fade.
                if (navigationTarget.Parameter.GetFlag(Constants.DrawerNavigationFLag) != null)
                    hasSharedElements = true;

                if (anyMasterDetail && !selfNavigation)
                    hasSharedElements = true;

                if (hasSharedElements)
                    return new global::Android.Transitions.Fade();

                // Every other navigation slides and fades in together through one TransitionSet.
                var transitionSet = new TransitionSet();
                transitionSet.AddTransition(new global::Android.Transitions.Slide());
                transitionSet.AddTransition(new global::Android.Transitions.Fade());

                return transitionSet;
            }
            // Assignments before API 21 are dropped, so the getter keeps returning null there.
            set {
                if (Activity.IsApiLevel21())
                    enterTransition = value;
            }
        }

        /// <summary>
        /// Sets the transition used when exiting this fragment.
        /// </summary>
        public override Java.Lang.Object ExitTransition {
            get {
                if (NoTransition())
                    return null;

                // Unless suppressed or set, exiting uses a new Fade on API 21 and later and null
                // before it.
                if (exitTransition != null)
                    return exitTransition;

                return Activity.IsApiLevel21() ? new global::Android.Transitions.Fade() : exitTransition;
            }
            set {
                if (Activity.IsApiLevel21())
                    exitTransition = value;
            }
        }

        /// <summary>
        /// Sets the transition used when this fragment is returning through a shared element
        /// hero transition.
        /// </summary>
        public override Java.Lang.Object ReturnTransition {
            get {
                if (NoTransition())
                    return null;

                // Pages of a view pager get no return transition; otherwise the order matches
                // ExitTransition.
                if (this.ParentFragment is IViewPagerFragment)
                    return null;

                if (returnTransition != null)
                    return returnTransition;

                return Activity.IsApiLevel21() ? new global::Android.Transitions.Fade() : returnTransition;
            }
            set {
                if (Activity.IsApiLevel21())
                    returnTransition = value;
            }
        }

        /// <summary>
        /// Sets the transition used when this fragment is reentering through a shared element
        /// hero transition.
        /// </summary>
        public override Java.Lang.Object ReenterTransition {
            get {
                if (NoTransition())
                    return null;

                if (this.ParentFragment is IViewPagerFragment)
                    return null;

                // A searchable list fragment gets no reenter transition unless it is the search
                // result fragment itself.
                if (this is ISearchableRecyclerViewFragment && !((ISearchableRecyclerViewFragment)this).IsSearchResultFragment)
                    return null;

                if (reenterTransition != null)
                    return reenterTransition;

                return Activity.IsApiLevel21() ? new global::Android.Transitions.Fade() : reenterTransition;
            }
            set {
                if (Activity.IsApiLevel21())
                    reenterTransition = value;
            }
        }

        /// <summary>
        /// Initializes components after view created.
        /// </summary>
        public bool InitializeComponentsAfterViewCreated {
            // Read by OnViewCreated only on the first creation; once IsCreated is true, components
            // are initialized at once.
            get { return willInitializeComponents; }
            set { willInitializeComponents = value; }
        }

        /// <summary>
        /// The value to wait initializing components after the view is created.
        /// </summary>
        public int InitializeComponentsDelayTimeout {
            get { return initializeComponentsDelayTimeout; }
            set { initializeComponentsDelayTimeout = value; }
        }

        internal AppBarLayout AppBarLayout {
            get { return appBarLayout; }
            set { appBarLayout = value; }
        }

        /// <summary>
        /// The resource identifier of the <see cref="Crosslight.Android.CollapsingToolbarLayout"/> declared in custom layout defined in overridden ContentLayoutId.
        /// </summary>
        public virtual int AppBarLayoutId {
            get { return Resource.Id.app_bar_layout; }
        }

        /// <summary>
        /// Represents appearance settings object.
        /// </summary>
        public AppearanceSettings Appearance {
            get { return appearance; }
            private set { appearance = value; }
        }

        /// <summary>
        /// Represents the items that will be populated in Toolbar instance.
        /// </summary>
        public ObservableCollection<BarItem> BarItems {
            get { return barItems; }
            internal set { barItems = value; }
        }

        internal CollapsingToolbarLayout CollapsingToolbarLayout {
            get { return collapsingToolbarLayout; }
            private set { collapsingToolbarLayout = value; }
        }

        /// <summary>
        /// The layout identifier of the form.
        /// </summary>
        protected virtual int ContentLayoutId {
            get { return contentLayoutId; }
            private set { contentLayoutId = value; }
        }

        /// <summary>
        /// Gets whether back button in device should be disabled.
        /// </summary>
        protected internal virtual bool DisableBackButton {
            // The base form never disables the back button; a subclass overrides this to return
            // true.
            get { return false; }
        }

        internal View ContentView {
            get { return contentView; }
            set { contentView = value; }
        }

        internal object ContextInstance {
            get { return contextInstance; }
            set { contextInstance = value; }
        }

        private bool ShowContextualUpButton {
            get { return showContextualUpButton; }
            set { showContextualUpButton = value; }
        }

        /// <summary>
        /// Represents contextual toolbar settings object.
        /// </summary>
        public virtual ContextualToolbarSettings ContextualToolbarSettings {
            get { return contextualToolbarSettings; }
            internal set { contextualToolbarSettings = value; }
        }

        internal CoordinatorLayout CoordinatorLayout {
            get { return coordinatorLayout; }
            set { coordinatorLayout = value; }
        }

        /// <summary>
        /// The resource identifier of the <see cref="Crosslight.Android.CoordinatorLayout"/> declared in custom layout defined in overridden ContentLayoutId.
        /// </summary>
        public virtual int CoordinatorLayoutId {
            get { return Resource.Id.coordinator_layout; }
        }

        private Action<IContentPresenterSettings> DialogPresenterSettingsCallback {
            get { return dialogPresenterSettingsCallback; }
            set { dialogPresenterSettingsCallback = value; }
        }

        private Type DialogPresenterType {
            get { return dialogPresenterType; }
            set { dialogPresenterType = value; }
        }

        /// <summary>
        /// Returns a list of attached <see cref="Crosslight.Android.v7.FloatingActionButton"/> instances.
        /// </summary>
        public List<ComponentModels.FloatingActionButton> FloatingActionButtons {
            get { return floatingActionButtons; }
            private set { floatingActionButtons = value; }
        }

        /// <summary>
        /// The footer layout of the form.
        /// </summary>
        public LinearLayout FooterLayout {
            get { return footerLayout; }
            internal set { footerLayout = value; }
        }

        /// <summary>
        /// Represnets the <see cref="Android.Support.V4.App.Fragment"/> instances hosted by <see cref="Android.Support.V4.View.ViewPager"/> instance of the form.
        /// </summary>
        public Dictionary<int, Fragment> Fragments {
            get { return fragments; }
            private set { fragments = value; }
        }

        /// <summary>
        /// Gets or sets the icon resource identifier of the <see cref="Crosslight.Android.v7.Controls.Toolbar"/> instance of the form.
        /// </summary>
        public int IconId {
            get { return menuIconId; }
            // The logo changes only when the value differs and a toolbar exists; before the
            // toolbar is built the id is only stored.
            set {
                if (menuIconId != value) {
                    menuIconId = value;

                    if (Toolbar != null)
                        Toolbar.SetLogo(value);
                }
            }
        }

        internal bool IsContextualMenu {
            get { return isContextualMenu; }
            // In a drawer activity the home-as-up indicator is set to the opposite of the new
            // value: hidden while contextual mode is on, shown when it goes off. Other activities
            // see no change here.
            set {
                if (isContextualMenu != value) {
                    isContextualMenu = value;

                    IDrawerActivity activity = Activity as IDrawerActivity;
                    if (activity != null) {
                        AppCompatActivity appCompatActivity = activity as AppCompatActivity;                        
                        if (appCompatActivity != null)
                            appCompatActivity.SupportActionBar.SetDisplayHomeAsUpEnabled(!value);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the form is created.
        /// </summary>
        public bool IsCreated { get; private set; }

        private bool IsDestroyingView {
            get { return isDestroyingView; }
            set { isDestroyingView = value; }
        }

        internal bool IsNavigating {
            get { return isNavigating; }
            set { isNavigating = value; }
        }

        /// <summary>
        /// -1 by default, set in Initialize; a value of 0 or more adds the position into generated
        /// transition names.
        /// </summary>
        internal int ItemPosition { get; set; }

        /// <summary>
        /// The layout that holds all layout elements of the form.
        /// </summary>
        public LinearLayout MainLayout {
            get { return mainLayout; }
            internal set { mainLayout = value; }
        }

        /// <summary>
        /// The resource identifier of the menu that will be inflated to Toolbar instance of the fragment.
        /// </summary>
        protected virtual int MenuLayoutId {
            get { return menuLayoutId; }
            private set { menuLayoutId = value; }
        }

        /// <summary>
        /// Represnets the <see cref="Crosslight.INavigable"/> object which initiates the navigation created the form. (INavigable, read-only).
        /// </summary>
        public INavigable NavigationInitiator {
            // Read through the view context, so after Dispose clears ContextInstance the lookup
            // yields null and this access throws.
            get { return GetViewContext<FragmentContext>().NavigationInitiator; }
        }

        /// <summary>
        /// The overlay layout of the form.
        /// </summary>
        public FrameLayout OverlayLayout {
            get { return overlayLayout; }
            internal set { overlayLayout = value; }
        }

        /// <summary>
        /// The root layout of the form.
        /// </summary>
        public FrameLayout RootLayout {
            get { return rootLayout; }
            internal set { rootLayout = value; }
        }

        /// <summary>
        /// Gets whether fragment should handle navigation flags.
        /// </summary>
        protected virtual bool ShouldHandleNavigation {
            get { return true; }
        }

        internal bool ShouldRecreate {
            get { return shouldRecreate; }
            set { shouldRecreate = value; }
        }

        /// <summary>
        /// Indicates that whether the form should navigate back when click the home button of the device. (Boolean, read-only)
        /// </summary>
        protected internal virtual bool ShowActionBarUpButton {
            get {
                // An explicit Invisible or Visible setting overrides every rule below; only the
                // remaining setting falls through to the automatic rules.
                if (ToolbarSettings.BackButtonVisibility == BackButtonVisibility.Invisible)
                    return false;

                if (ToolbarSettings.BackButtonVisibility == BackButtonVisibility.Visible)
                    return true;

                // A child fragment does not decide alone: inside a master-detail parent it shows
                // the button only for a self navigation, inside another FragmentBase it copies the
                // parent's answer, and under any other parent it hides the button.
                var parentFragment = ParentFragment;
                if (parentFragment != null) {
                    if (parentFragment is IMasterDetailFragment) {
                        var target = ((IFragment)this).NavigationTarget;
                        var selfNavigation = false;
                        if (target != null)
                            selfNavigation = target.Parameter.GetFlag(Constants.SelfNavigationFlag) != null;

                        if (!selfNavigation)
                            return false;

                        return true;
                    }

                    var fragment = parentFragment as FragmentBase;
                    if (fragment != null)
                        return fragment.ShowActionBarUpButton;

                    return false;
                }

                // For a top-level fragment the activity counts as root when its view model type
                // equals the application's root view model type, or when the activity type is
                // marked as a root view.
                var isRootView = false;
                var currentActivity = Activity as AppCompatActivityBase;
                if (currentActivity != null && currentActivity.ViewModelObject != null)
                    isRootView = ServiceProvider.GetService<IApplicationService>().GetContext().RootViewModelType == currentActivity.ViewModelObject.GetType();

                if ((Activity.GetType().IsRootView() || isRootView) && currentActivity.ViewModelObject != null) {
                    // In a root drawer activity the button is hidden for a drawer navigation and
                    // for the view model type of the drawer's center, and shown for anything else.
                    if (Activity is IDrawerActivity) {
                        if (((IFragment)this).NavigationTarget.Parameter.GetFlag(Constants.DrawerNavigationFLag) != null)
                            return false;

                        var drawerViewModel = currentActivity.ViewModelObject as IDrawerViewModel;
                        if (drawerViewModel != null && (drawerViewModel.CenterViewModel.GetType() == ViewModelObject.GetType()))
                            return false;

                        return true;
                    }

                    // In a root activity that is not a drawer, a fragment showing the activity's
                    // own view model type hides the button.
                    if (currentActivity.ViewModelObject.GetType() == ViewModelObject.GetType())
                        return false;
                }

                // Every remaining case, including any fragment in a non-root activity, shows the
                // up button.
                return true;
            }
            internal set { showActionBarUpButton = value; }
        }

        /// <summary>
        /// Gets the identifiers of the views used as source shared elements in transitions.
        /// </summary>
        public List<int> SourceSharedElementIds {
            get { return sourceSharedElementIds; }
            private set { sourceSharedElementIds = value; }
        }

        /// <summary>
        /// Gets the views used as source shared elements in transitions, keyed by transition name.
        /// </summary>
        public Dictionary<string, View> SourceSharedElements {
            get { return sourceSharedElements; }
            private set { sourceSharedElements = value; }
        }

        /// <summary>
        /// Gets the identifiers of the views used as target shared elements in transitions.
        /// </summary>
        public List<int> TargetSharedElementIds {
            get { return targetSharedElementIds; }
            private set { targetSharedElementIds = value; }
        }

        /// <summary>
        /// Gets the views used as target shared elements in transitions, keyed by transition name.
        /// </summary>
        public Dictionary<string, View> TargetSharedElements {
            get { return targetSharedElements; }
            private set { targetSharedElements = value; }
        }

        /// <summary>
        /// Gets or sets the title of the form.
        /// </summary>
        public string Title {
            get { return title; }
            set {
                if (title != value) {
                    title = value;

                    if (Toolbar != null)
                        Toolbar.SetTitle(value);
                }
            }
        }

        /// <summary>
        /// Represents the <see cref="Android.Support.V7.Widget.Toolbar"/> instance used in form. (Toolbar, read-only)        
        /// </summary>
        public Toolbar Toolbar {
            get { return toolbarInstance; }
            private set { toolbarInstance = value; }
        }

        /// <summary>
        /// Represents toolbar settings object.
        /// </summary>
        public ToolbarSettings ToolbarSettings {
            get { return toolbarSettings; }
            private set { toolbarSettings = value; }
        }

        /// <summary>
        /// Represents the view model object that the form binds. (IViewModel)
        /// </summary>
        internal IViewModel ViewModelObject {
            get { return viewModel; }
            set { viewModel = value; }
        }

        private static Dictionary<string, ViewState> NonConfigurationInstanceStore {
            // Created on first read and never replaced, so every instance shares one store.
            get {
                if (nonConfigurationInstanceStore == null)
                    nonConfigurationInstanceStore = new Dictionary<string, ViewState>();

                return nonConfigurationInstanceStore;
            }
        }

        /// <summary>
        /// Shows a banner presenter with success style.
        /// </summary>
        public void ShowSuccessBanner(string message, long animationDuration) {
            // The three style names must match the strings compared in ShowBanner.
            ShowBanner("success", message, animationDuration);
        }

        /// <summary>
        /// Shows a banner presenter with warning style.
        /// </summary>
        public void ShowWarningBanner(string message, long animationDuration) {
            ShowBanner("warning", message, animationDuration);
        }

        /// <summary>
        /// Shows a banner presenter with error style.
        /// </summary>
        public void ShowErrorBanner(string message, long animationDuration) {
            ShowBanner("error", message, animationDuration);
        }

        /// <summary>
        /// Shows a banner presenter.
        /// </summary>
        public void ShowBanner(string state, string message, long animationDuration) {
            // Does nothing until InflateBannerPresenter has created the layout, which
            // OnViewCreated does only when UseBannerPresenter is true.
            if (BannerPresenterLayout != null) {
                BannerPresenterLayout.Visibility = ViewStates.Visible;

                // The message goes into the TitleText view of the banner layout, when that view
                // exists.
                TextView textView = BannerPresenterLayout.FindViewById<TextView>(Resource.Id.TitleText);
                if (textView != null) {
                    textView.SetText(message, TextView.BufferType.Normal);
                }

                // Colors come from resources first; if a lookup throws, the catch applies fixed
                // ARGB values for the same state. A state other than success, warning or error
                // leaves the background as it was.
                try {
                    if (state == "success") {
                        BannerPresenterLayout.SetBackgroundColor(Resources.GetColor(Resource.Color.banner_success_color));
                    } else if (state == "warning") {
                        BannerPresenterLayout.SetBackgroundColor(Resources.GetColor(Resource.Color.banner_warning_color));
                    } else if (state == "error") {
                        BannerPresenterLayout.SetBackgroundColor(Resources.GetColor(Resource.Color.banner_error_color));
                    }
                } catch {
                    if (state == "success") {
                        BannerPresenterLayout.SetBackgroundColor(Color.Argb(255, 0, 208, 34));
                    } else if (state == "warning") {
                        BannerPresenterLayout.SetBackgroundColor(Color.Argb(255, 245, 156, 0));
                    } else if (state == "error") {
                        BannerPresenterLayout.SetBackgroundColor(Color.Argb(255, 209, 0, 0));
                    }                    
                }

                // Slides the banner up from one full own height below its resting place (Y from
                // 1.0 to 0.0 of its height) while X stays put, decelerating over animationDuration
                // milliseconds.
                TranslateAnimation anim = new TranslateAnimation(Dimension.Absolute, 0.0f,
                      Dimension.Absolute, 0.0f, Dimension.RelativeToSelf, 1.0f,
                      Dimension.RelativeToSelf, 0.0f);
                anim.Duration = animationDuration;
                anim.Interpolator = new global::Android.Views.Animations.DecelerateInterpolator();

                BannerPresenterLayout.StartAnimation(anim);
            }
        }

        /// <summary>
        /// Provides common operations to hide the banner presenter layout after the operation is completed.
        /// </summary>
        public void Hide(long animationDuration) {
            // Reverse of the show animation: from the resting place down by one own height.
            // BannerPresenterLayout must already be inflated.
            TranslateAnimation anim = new TranslateAnimation(Dimension.Absolute, 0.0f,
                     Dimension.Absolute, 0.0f, Dimension.RelativeToSelf, 0.0f,
                     Dimension.RelativeToSelf, 1.0f);
            anim.Duration = animationDuration;
            // The end handler hides the banner and detaches itself, so each Hide animation is
            // unsubscribed once it finishes.
            anim.AnimationEnd += Animation_AnimationEnd;
            anim.Interpolator = new global::Android.Views.Animations.DecelerateInterpolator();

            BannerPresenterLayout.StartAnimation(anim);
        }

        #endregion

        #region Protected Properties

        protected View BannerPresenterLayout {
            get {
                return bannerPresenterLayout;
            }
            private set {
                bannerPresenterLayout = value;
            }
        }

        /// <summary>
        /// OnViewCreated checks this before inflating the banner; the private setter is not called
        /// here, so a subclass overrides this to turn the banner on.
        /// </summary>
        protected virtual bool UseBannerPresenter {
            get { return useBannerPresenter; }
            private set { useBannerPresenter = value; }
        }

        protected virtual bool BannerPresenterLayoutId {
            get { return bannerPresenterLayoutId; }
            private set { bannerPresenterLayoutId = value; }
        }

        #endregion

        #region Public Method(s)

        /// <summary>
        /// Inflates banner presenter layout to the parent form.
        /// </summary>
        public void InflateBannerPresenter() {         
            // The fragment's root view must be a ViewGroup, or no banner is made.
            var decorView = this.View as View;            

            var contentView = decorView as ViewGroup;
            if (contentView == null)
                return;

            // A FrameLayout root takes the banner as its last child, so it draws above the
            // content.
            if (contentView is FrameLayout) {
                LayoutInflater inflater = LayoutInflater.From(this.Context);
                BannerPresenterLayout = inflater.Inflate(Resource.Layout.banner_presenter_layout, contentView, false);
                contentView.AddView(BannerPresenterLayout);
            } else {
                // Any other root is moved into a new FrameLayout that copies its layout
                // parameters; the banner is added after it so it draws on top, and the frame is
                // then added to the old parent.
                FrameLayout content = new FrameLayout(this.Context);

                content.LayoutParameters = decorView.LayoutParameters;

                ViewGroup parent = decorView.Parent as ViewGroup;

                // Without a parent the root cannot be rewrapped, so no banner is inflated on this
                // path.
                if (parent != null) {
                    LayoutInflater inflater = LayoutInflater.From(this.Context);
                    BannerPresenterLayout = inflater.Inflate(Resource.Layout.banner_presenter_layout, content, false);

                    decorView.RemoveFromParent();
                    content.AddView(decorView);

                    content.AddView(BannerPresenterLayout);
                    parent.AddView(content);
                }
            }

            // To avoid showing banner presenter layout at startup, it should be set to Gone.
            BannerPresenterLayout.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Runs when the hide slide ends, so the banner stays visible while it moves and is set to
        /// Gone only afterwards.
        /// </summary>
        private void Animation_AnimationEnd(object sender, global::Android.Views.Animations.Animation.AnimationEndEventArgs e) {
            if (BannerPresenterLayout != null)
                BannerPresenterLayout.Visibility = ViewStates.Gone;

            var animation = sender as TranslateAnimation;
            if (animation != null)
                animation.AnimationEnd -= Animation_AnimationEnd;
        }  

        /// <summary>
        /// Adds a <see cref="Crosslight.Android.v7.BarItem"/> to <see cref="FragmentBase.BarItems"/> collection.
        /// </summary>
        /// <param name="barItem">The created <see cref="Crosslight.Android.v7.BarItem"/> object.</param>
        public void AddBarItem(BarItem barItem) {
            // Adding raises CollectionChanged; after creation that invalidates the options menu,
            // and OnPrepareOptionsMenu then rebuilds the toolbar through InitializeMenu.
            BarItems.Add(barItem);
        }

        /// <summary>
        /// Adds the specified <see cref="BindableProperty"/> and <see cref="BindingDescription"/> object to the target <see cref="View"/> for binding.
        /// </summary>
        /// <param name="targetView">The <see cref="View"/> instance for binding operation.</param>
        /// <param name="property">The <see cref="BindableProperty"/> object of binding.</param>
        /// <param name="binding">The <see cref="BindingDescription"/> object of binding.</param>        
        public void AddBinding(View targetView, BindableProperty property, BindingDescription binding) {
            // Every AddBinding overload forwards to the core context, so it needs ContextInstance,
            // which Initialize sets and Dispose clears.
            this.GetCoreContext<CoreContext>().AddBinding(targetView, property, binding);
        }

        /// <summary>
        /// Adds the specified <see cref="BindableProperty"/> and path string to the target <see cref="View"/> for binding.
        /// </summary>
        /// <param name="targetView">The <see cref="View"/> instance for binding operation.</param>
        /// <param name="property">The <see cref="BindableProperty"/> object of binding.</param>
        /// <param name="path">The path string of binding.</param>        
        public void AddBinding(View targetView, BindableProperty property, string path) {
            this.GetCoreContext<CoreContext>().AddBinding(targetView, property, path);
        }

        /// <summary>
        /// Adds the specified <see cref="BindableProperty"/> and path string to the target <see cref="View"/> for binding.
        /// </summary>
        /// <param name="targetView">The <see cref="View"/> instance for binding operation.</param>
        /// <param name="property">The <see cref="BindableProperty"/> object of binding.</param>
        /// <param name="path">The path string of binding.</param>
        /// <param name="mode">The mode of binding operation.</param>
        public void AddBinding(View targetView, BindableProperty property, string path, BindingMode mode) {
            this.GetCoreContext<CoreContext>().AddBinding(targetView, property, path, mode);
        }

        /// <summary>
        /// Adds the specified <see cref="BindableProperty"/> and <see cref="BindingDescription"/> object to the target view for binding.
        /// </summary>
        /// <param name="targetViewName">The view identifier for binding operation. View should be declared in custom layout via ContentLayoutId.</param>
        /// <param name="property">The <see cref="BindableProperty"/> object of binding.</param>
        /// <param name="binding">The <see cref="BindingDescription"/> object of binding.</param>
        public void AddBinding(string targetViewName, BindableProperty property, BindingDescription binding) {
            this.GetCoreContext<CoreContext>().AddBinding(targetViewName, property, binding);
        }

        /// <summary>
        /// Adds the specified <see cref="BindableProperty"/> and path string to the target view for binding.
        /// </summary>
        /// <param name="targetViewName">The view identifier for binding operation. View should be declared in custom layout via ContentLayoutId.</param>
        /// <param name="property">The <see cref="BindableProperty"/> object of binding.</param>
        /// <param name="path">The path string of binding.</param>
        public void AddBinding(string targetViewName, BindableProperty property, string path) {
            this.GetCoreContext<CoreContext>().AddBinding(targetViewName, property, path);
        }

        /// <summary>
        /// Adds the specified <see cref="BindableProperty"/> and path string to the target view for binding.
        /// </summary>
        /// <param name="targetViewName">The view identifier for binding operation. View should be declared in custom layout via ContentLayoutId.</param>
        /// <param name="property">The <see cref="BindableProperty"/> object of binding.</param>
        /// <param name="path">The path string of binding.</param>
        /// <param name="mode">The mode of binding operation.</param>
        public void AddBinding(string targetViewName, BindableProperty property, string path, BindingMode mode) {
            this.GetCoreContext<CoreContext>().AddBinding(targetViewName, property, path, mode);
        }

        internal virtual string DetermineTitle() {
            // Contextual mode always gets an empty title.
            if (IsContextualMenu)
                return string.Empty;

            IDrawerActivity drawerActivity = Activity as IDrawerActivity;
            // The loop runs at most once because of the break; it checks both drawer slots, and a
            // fragment placed as left or right drawer gets null.
            while (drawerActivity != null) {
                if (drawerActivity.LeftFragment == this)
                    return null;

                if (drawerActivity.RightFragment == this)
                    return null;

                break;
            }

            // An explicit Title wins; only when it is null does a non-empty view model Title fill
            // in. Example: Title null and a view model titled Orders gives Orders; Title Home
            // gives Home whatever the view model says.
            if (Title == null) {
                ViewModelBase viewModel = ViewModelObject as ViewModelBase;
                if (viewModel != null)
                    if (!string.IsNullOrEmpty(viewModel.Title))
                        return viewModel.Title;
            }

            return Title;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the <see cref="Intersoft.Crosslight.Android.v7.FragmentBase"/> is reclaimed by garbage collection.
        /// </summary>
        /// <param name="disposing">True to release both managed and native resources; false to releases only native resources.</param>
        protected override void Dispose(bool disposing) {
            // Base disposal runs first; all managed cleanup below happens only when disposing is
            // true.
            base.Dispose(disposing);
            if (disposing) {
                if (restartHandler != null) {
                    restartHandler.Dispose();
                    restartHandler = null;
                }
                // Marked before the contexts are torn down; InvalidateToolbarTitle returns when it
                // sees this, so a title update still queued on the UI thread does nothing.
                Disposed = true;
                if (ContextInstance is IDisposable)
                    ((IDisposable)ContextInstance).Dispose();
                if (Appearance != null)
                    Appearance.Dispose();
                // The toolbar's menu is unregistered from MenuCommandManager, and the handlers
                // added in InitializeMenu and Initialize are removed, before the lists and
                // contexts are cleared.
                if (Toolbar != null) {
                    MenuCommandManager.Unregister(Toolbar.Menu);
                }
                if (Toolbar != null && Toolbar.IsIndependent) {
                    Toolbar.MenuItemClick -= OnIndependentToolbarMenuItemClick;
                }
                BarItems.CollectionChanged -= OnBarItemsCollectionChanged;
                ViewModelObject = null;
                Fragments.Clear();
                FloatingActionButtons.Clear();
                ((ViewContext)GetViewContext<FragmentContext>()).Dispose();

                // Cleared last: after this, GetCoreContext and GetViewContext return null.
                ContextInstance = null;
            }
        }

        internal bool IsRecreating {
            get { return isRecreating; }
            set { isRecreating = value; }
        }

        /// <summary>
        /// Called when the Fragment is no longer in use.
        /// </summary>
        public override void OnDestroy() {
            base.OnDestroy();
            // A destroy that follows OnSaveInstanceState keeps the contexts. Otherwise the
            // fragment disposes itself when it is a view-pager page, or when its parent is neither
            // a tab fragment nor a FragmentBase listing it in Fragments, which covers a fragment
            // with no parent. Children listed in a parent's Fragments are left to the parent's
            // DisposeFragment.
            if (!IsRecreating) {
                var tabFragment = ParentFragment as ITabFragment;
                if (ParentFragment is IViewPagerFragment || (tabFragment == null && (!(ParentFragment is FragmentBase) || !(ParentFragment as FragmentBase).Fragments.ContainsValue(this)))) {
                    DisposeFragment();
                }
            }

            // Cleared on every destroy so a recreated instance does not start out as navigating.
            IsNavigating = false;

            // Location updates from RequestLocationUpdates are removed whether or not the fragment
            // is being recreated.
            if (locationManager != null)
                locationManager.RemoveUpdates(this);
        }

        /// <summary>
        /// Called when the Destroy operation from its ancestor.
        /// </summary>
        public virtual void DisposeFragment() {
            // Children are disposed first, each through its own DisposeFragment, so the tree is
            // walked depth first.
            if (Fragments != null) {
                if (Fragments.Count > 0) {
                    foreach (var item in Fragments) {
                        var fragment = item.Value as IFragment;
                        if (fragment != null)
                            fragment.DisposeFragment();
                    }
                }
            }

            // With shared-element targets, disposal of this fragment's view context is delayed 500
            // ms on the UI thread; without targets it happens at once.
            if (TargetSharedElements.Count > 0) {
                ServiceProvider.GetService<IViewService>()
                    .RunOnUIThread(() => { GetViewContext<FragmentContext>().DisposeFragment(); }, 500);
            } else
                GetViewContext<FragmentContext>().DisposeFragment();
        }

        /// <summary>
        /// Initializes properties of the Fragment.
        /// </summary>
        protected virtual void Initialize() {
            // Called from both constructors, before any lifecycle callback. The context pair is
            // made first because the setup below and most members reach it through GetViewContext
            // or GetCoreContext.
            restartHandler = new RestartHandler(IsServiceAvailable);
            InitializeContext();

            // These collections are created once here and only cleared later; OnCreateView,
            // OnDestroyView, DisposeFragment and Dispose read them without null checks.
            ToolbarSettings = new ToolbarSettings();
            FloatingActionButtons = new List<ComponentModels.FloatingActionButton>();
            SourceSharedElementIds = new List<int>();
            SourceSharedElements = new Dictionary<string, View>();
            TargetSharedElementIds = new List<int>();
            TargetSharedElements = new Dictionary<string, View>();
            Fragments = new Dictionary<int, Fragment>();
            // -1 means not part of a list; see GenerateTransitionName.
            ItemPosition = -1;

            BarItems = new ObservableCollection<BarItem>();
            // Removed again in Dispose.
            BarItems.CollectionChanged += OnBarItemsCollectionChanged;

            Appearance = new AppearanceSettings(this);
            Appearance.Padding = new Crosslight.Android.v7.ComponentModels.Thickness(0);

            // Default wait of 1000 ms before deferred component initialization.
            InitializeComponentsDelayTimeout = 1000;
        }

        /// <summary>
        /// Configures the AppBarLayout attached to the form.
        /// </summary>
        /// <param name="appBarLayout">The AppBarLayout element of the form.</param>
        protected virtual void InitializeAppBarLayout(Controls.AppBarLayout appBarLayout) { 
            // Works only when the collapsing layout has a shared image. The parallax image is
            // always registered as ParallaxImage; on API 21 and later a parallax_image source id
            // adds the parallax view to the source shared elements, while a target id adds the
            // shared image view to the targets and UseSharedImage then fills it from the incoming
            // bitmap.
            if (appBarLayout != null && appBarLayout.CollapsingToolbarLayout != null && appBarLayout.CollapsingToolbarLayout.SharedImage != null) {
                ImageView parallaxImage = appBarLayout.CollapsingToolbarLayout.ParallaxImage;
                ImageView sharedImage = appBarLayout.CollapsingToolbarLayout.SharedImage;

                RegisterViewIdentifier("ParallaxImage", parallaxImage);

                if (Activity.IsApiLevel21()) {
                    if (SourceSharedElementIds.Contains(Resource.Id.parallax_image)) {
                        GenerateTransitionName(parallaxImage, 0);
                        SourceSharedElements.Add(parallaxImage.TransitionName, parallaxImage);
                    }

                    if (TargetSharedElementIds.Contains(Resource.Id.parallax_image)) {
                        GenerateTransitionName(sharedImage, 0);
                        TargetSharedElements.Add(sharedImage.TransitionName, sharedImage);

                        UseSharedImage(parallaxImage, sharedImage);
                    }
                }
            }
        }

        /// <summary>
        /// Allows you to apply bindings in code.
        /// </summary>
        protected virtual void InitializeBindings() {
        }

        /// <summary>
        /// Configures the CollapsingToolbarLayout attached to the form.
        /// </summary>
        protected virtual void InitializeCollapsingToolbarLayout(CollapsingToolbarLayout collapsingToolbarLayout) {
            // Makes the collapsing layout reachable by the identifier CollapsingToolbar through
            // the core context.
            RegisterViewIdentifier("CollapsingToolbar", collapsingToolbarLayout);
        }

        /// <summary>
        /// Configures the ContentLayout of the form.
        /// </summary>
        protected virtual void InitializeContentLayout(View contentLayout) { }

        /// <summary>
        /// Initializes the Context.
        /// </summary>
        protected virtual void InitializeContext() {
            // Builds the context pair for this fragment and gives the view context the v7 support
            // context, which OnPrepareOptionsMenu uses for the contextual up indicator.
            ContextInstance = new Context<FragmentContext, CoreContext>(this);

            FragmentContext viewContext = GetViewContext<FragmentContext>();
            viewContext.SupportContext = new FragmentSupportContextV7(viewContext);
        }

        /// <summary>
        /// Configures the Coordinator layout attached to the form.
        /// </summary>
        protected virtual void InitializeCoordinatorLayout(CoordinatorLayout coordinatorLayout, View contentView) {
            var scrollingBehaviorApplied = false;

            // Only a top-level fragment can scroll with the app bar: when its actual scroll flags
            // exceed 1, the value treated as none here, the content gets a ScrollingViewBehavior,
            // is laid out against the app bar at once, and gets the Appearance padding converted
            // from dp to pixels.
            if (ParentFragment == null) {
                int scrollFlags = ToolbarSettings.GetActualScrollFlags();
                int scrollFlagsNoneValue = 1;

                if (scrollFlags > scrollFlagsNoneValue) {
                    var layoutParams = contentView.LayoutParameters as global::Android.Support.Design.Widget.CoordinatorLayout.LayoutParams;
                    if (layoutParams != null) {
                        layoutParams.Behavior = new global::Android.Support.Design.Widget.AppBarLayout.ScrollingViewBehavior();
                        if (layoutParams.Behavior != null)
                            layoutParams.Behavior.OnDependentViewChanged(coordinatorLayout, contentView, AppBarLayout);

                        int paddingLeft = Activity.ConvertDpToPixel((float)Appearance.Padding.Left);
                        int paddingTop = Activity.ConvertDpToPixel((float)Appearance.Padding.Top);
                        int paddingRight = Activity.ConvertDpToPixel((float)Appearance.Padding.Right);
                        int paddingBottom = Activity.ConvertDpToPixel((float)Appearance.Padding.Bottom);

                        contentView.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

                        scrollingBehaviorApplied = true;
                    }
                }

                coordinatorLayout.FindCollapsingContent();
            }

            // With the scrolling behavior in place the content needs no top margin, so the fixed
            // layout below is skipped.
            if (scrollingBehaviorApplied)
                return;

            var marginLayoutParams = contentView.LayoutParameters as ViewGroup.MarginLayoutParams;
            if (marginLayoutParams != null) {
                int actionBarSize = 0;
                // A master-detail child that is not a split fragment gets no top margin; every
                // other fragment reserves the action bar height above its content.
                if (!(ParentFragment is IMasterDetailFragment) || ParentFragment is ISplitFragment)
                    actionBarSize = (int)Activity.GetActionBarSize();

                int paddingLeft = Activity.ConvertDpToPixel((float)Appearance.Padding.Left);
                int paddingTop = Activity.ConvertDpToPixel((float)Appearance.Padding.Top);
                int paddingRight = Activity.ConvertDpToPixel((float)Appearance.Padding.Right);
                int paddingBottom = Activity.ConvertDpToPixel((float)Appearance.Padding.Bottom);

                marginLayoutParams.SetMargins(0, actionBarSize, 0, 0);

                contentView.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);
            }
        }
                
        /// <summary>
        /// Configures the floating action button controls attached to the form.
        /// </summary>
        protected virtual void InitializeFloatingActionButtons(List<Controls.FloatingActionButton> floatingActionButtons) {
            // Each button is registered under the Name of its component model with the core
            // context.
            foreach (var floatingActionButton in floatingActionButtons) {
                GetCoreContext<CoreContext>().RegisterViewIdentifier(floatingActionButton.ComponentModel.Name, floatingActionButton);
            }
        }

        /// <summary>
        /// Allows you to customize the FooterLayout object of form.
        /// </summary>
        protected virtual void InitializeFooterLayout(LinearLayout footerLayout) {
        }

        /// <summary>
        /// Allows you to customize the MainLayout object of form.
        /// </summary>
        protected virtual void InitializeMainLayout(LinearLayout mainLayout) {
        }

        internal void InitializeMenu(int menuId, ObservableCollection<BarItem> menuItems) {
            // Called from OnPrepareOptionsMenu with either the normal or the contextual menu id
            // and bar items.
            var toolbar = Toolbar;

            var masterDetailFragment = ParentFragment as IMasterDetailFragment;
            // A master fragment is the MasterFragment of a master-detail parent that is not a
            // split fragment. Tab pages, view-pager pages and such masters fill the parent's
            // toolbar and adopt it as their own Toolbar.
            var isMasterFragment = !(ParentFragment is ISplitFragment) && masterDetailFragment != null && (object)masterDetailFragment.MasterFragment == this;

            if (ParentFragment is ITabFragment || ParentFragment is IViewPagerFragment || isMasterFragment) {
                FragmentBase parent = ParentFragment as FragmentBase;

                if (parent != null) {
                    toolbar = parent.Toolbar;
                    Toolbar = toolbar;
                }
            }

            // Search activities set up their toolbar in HandleSearchActivityToolbar, so their menu
            // is left as it is.
            if (toolbar == null || Activity is ISearchActivity)
                return;
            
            // A view-pager page yields when the pager parent has bar items of its own, so the
            // parent's menu is not replaced.
            if (ParentFragment is IViewPagerFragment) {
                FragmentBase parent = ParentFragment as FragmentBase;
                if (parent.BarItems != null && parent.BarItems.Count > 0)
                    return;
            }

            // Clearing and unregistering before refilling keeps repeated calls, one per menu
            // invalidation, from adding duplicate items, handlers or registrations.
            toolbar.Menu.Clear();
            
            if (Toolbar != null && Toolbar.IsIndependent) {
                toolbar.MenuItemClick -= OnIndependentToolbarMenuItemClick;
            }

            if (MenuCommandManager.RegisteredMenu.ContainsKey(this) && MenuCommandManager.RegisteredMenu[this].Contains(toolbar.Menu)) {
                MenuCommandManager.Unregister(toolbar.Menu);
            }

            // Items from the menu resource come first; bar items are appended after them in
            // collection order.
            if (menuId > 0)
                toolbar.InflateMenu(menuId);

            if (menuItems != null) {
                foreach (var item in menuItems) {
                    // A Clear item is no menu item: the menu holds the other items in the order
                    // they were added, and a screen reading them by position counts them so.
                    if (item.CommandItemType == CommandItemType.Clear)
                        continue;

                    int defaultIconId = -1;
                    var isSearchControl = false;

                    // A known command type overwrites the item's Title and picks a default icon.
                    // Example: an Add item titled New shows as Add with ic_bar_add unless it
                    // carries its own icon. Search picks no icon here and is handled further down.
                    if (item.CommandItemType != null) {
                        if (item.CommandItemType == CommandItemType.Action) {
                            item.Title = "Action";
                            defaultIconId = Resource.Drawable.ic_bar_action;
                        } else if (item.CommandItemType == CommandItemType.Add) {
                            item.Title = "Add";
                            defaultIconId = Resource.Drawable.ic_bar_add;
                        } else if (item.CommandItemType == CommandItemType.Bookmarks) {
                            item.Title = "Bookmarks";
                            defaultIconId = Resource.Drawable.ic_bar_bookmark;
                        } else if (item.CommandItemType == CommandItemType.Camera) {
                            item.Title = "Camera";
                            defaultIconId = Resource.Drawable.ic_bar_camera;
                        } else if (item.CommandItemType == CommandItemType.Cancel) {
                            item.Title = "Cancel";
                            defaultIconId = Resource.Drawable.ic_bar_cancel;
                        } else if (item.CommandItemType == CommandItemType.Compose) {
                            item.Title = "Compose";
                            defaultIconId = Resource.Drawable.ic_bar_write;
                        } else if (item.CommandItemType == CommandItemType.Done) {
                            item.Title = "Done";
                            defaultIconId = Resource.Drawable.ic_bar_done;
                        } else if (item.CommandItemType == CommandItemType.Edit) {
                            item.Title = "Edit";
                            defaultIconId = Resource.Drawable.ic_bar_edit;
                        } else if (item.CommandItemType == CommandItemType.FastForward) {
                            item.Title = "FastForward";
                            defaultIconId = Resource.Drawable.ic_bar_fastforward;
                        } else if (item.CommandItemType == CommandItemType.Organize) {
                            item.Title = "Organize";
                            defaultIconId = Resource.Drawable.ic_bar_organize;
                        } else if (item.CommandItemType == CommandItemType.Pause) {
                            item.Title = "Pause";
                            defaultIconId = Resource.Drawable.ic_bar_pause;
                        } else if (item.CommandItemType == CommandItemType.Play) {
                            item.Title = "Play";
                            defaultIconId = Resource.Drawable.ic_bar_play;
                        } else if (item.CommandItemType == CommandItemType.Redo) {
                            item.Title = "Redo";
                            defaultIconId = Resource.Drawable.ic_bar_redo;
                        } else if (item.CommandItemType == CommandItemType.Refresh) {
                            item.Title = "Refresh";
                            defaultIconId = Resource.Drawable.ic_bar_refresh;
                        } else if (item.CommandItemType == CommandItemType.Reply) {
                            item.Title = "Reply";
                            defaultIconId = Resource.Drawable.ic_bar_reply;
                        } else if (item.CommandItemType == CommandItemType.Rewind) {
                            item.Title = "Rewind";
                            defaultIconId = Resource.Drawable.ic_bar_rewind;
                        } else if (item.CommandItemType == CommandItemType.Save) {
                            item.Title = "Save";
                            defaultIconId = Resource.Drawable.ic_bar_save;
                        } else if (item.CommandItemType == CommandItemType.Search) {
                            isSearchControl = true;
                            item.Title = "Search";
                        } else if (item.CommandItemType == CommandItemType.Stop) {
                            item.Title = "Stop";
                            defaultIconId = Resource.Drawable.ic_bar_stop;
                        } else if (item.CommandItemType == CommandItemType.Trash) {
                            item.Title = "Trash";
                            defaultIconId = Resource.Drawable.ic_bar_trash;
                        } else if (item.CommandItemType == CommandItemType.Undo) {
                            item.Title = "Undo";
                            defaultIconId = Resource.Drawable.ic_bar_undo;
                        } else if (item.CommandItemType == CommandItemType.Favorite) {
                            item.Title = "Favourite";
                            defaultIconId = Resource.Drawable.ic_bar_favourite;
                        }
                    }
                    
                    var menuItem = toolbar.Menu.Add(item.Title);

                    // Icon precedence: the item's drawable, then its resource id when above 0,
                    // then the type's default.
                    if (item.IconDrawable != null)
                        menuItem.SetIcon(item.IconDrawable);
                    else if (item.IconId > 0)
                        menuItem.SetIcon(item.IconId);
                    else if (defaultIconId > 0)
                        menuItem.SetIcon(defaultIconId);

                    // Checkable state is copied at each rebuild; OnOptionsItemSelected and the
                    // independent click handler keep the bar item in step when it flips.
                    menuItem.SetCheckable(item.IsCheckable);
                    if (item.IsCheckable)
                        menuItem.SetChecked(item.IsChecked);

                    // A search item gets a live SearchView only in a searchable list fragment;
                    // elsewhere it only shows the search icon.
                    if (isSearchControl) {
                        if (this is ISearchableRecyclerViewFragment)
                            menuItem.SetActionView(new SearchView(this.Context));
                        else
                            menuItem.SetIcon(Resource.Drawable.ic_bar_search);
                    }

                    if (item.ShowAsAction != null)
                        menuItem.SetShowAsActionFlags(item.ShowAsAction.Value);

                    // The name on the native item and the MenuItem link on the bar item let click
                    // handlers find the bar item behind a clicked menu item.
                    ManagedPropertyBag.SetValue(menuItem, "MenuItemName", item.Name);

                    item.MenuItem = menuItem;
                }
            }

            // A master-detail fragment that is not a split fragment does not register its menu;
            // every other fragment registers it with MenuCommandManager.
            if (!(this is Intersoft.Crosslight.Android.IMasterDetailFragment) || this is ISplitFragment)
                MenuCommandManager.Register(this, toolbar.Menu);

            if (Toolbar != null) {
                if (Toolbar.IsIndependent) {
                    // Paired with the removal near the top, so an independent toolbar keeps one
                    // click handler across rebuilds.
                    toolbar.MenuItemClick += OnIndependentToolbarMenuItemClick;
                }
            }
        }

        /// <summary>
        /// Configures the overlay layout attached to form.
        /// </summary>
        protected virtual void InitializeOverlayLayout(FrameLayout overlayLayout) {
        }

        /// <summary>
        /// Configures the root layout attached to form.
        /// </summary>
        protected virtual void InitializeRootLayout(FrameLayout rootLayout) { }

        /// <summary>
        /// Configures the ShareElements for Transitions.
        /// </summary>
        protected virtual void InitializeSharedElements(View contentView) {
            // Runs only on API 21 and later; parallax_image is skipped here because
            // InitializeAppBarLayout handles it.
            if (Activity.IsApiLevel21()) {
                var index = 0;
                foreach (var sourceSharedElementId in SourceSharedElementIds) {
                    if (sourceSharedElementId != Resource.Id.parallax_image) {
                        // Ids not found in the content layout are skipped without using up an
                        // index. Example: target ids a, b, c with b missing name a transition.0
                        // and c transition.1 at the default ItemPosition.
                        var view = contentView.FindViewById(sourceSharedElementId);
                        if (view != null) {
                            GenerateTransitionName(view, index);
                            SourceSharedElements.Add(view.TransitionName, view);
                            index++;
                        }
                    }
                }

                index = 0;
                foreach (var targetSharedElementId in TargetSharedElementIds) {
                    if (targetSharedElementId != Resource.Id.parallax_image) {
                        var view = contentView.FindViewById(targetSharedElementId);
                        if (view != null) {
                            GenerateTransitionName(view, index);
                            TargetSharedElements.Add(view.TransitionName, view);

                            // A target ImageView gets a copy of the bitmap from the source view
                            // with the same transition name, looked up in the navigation's
                            // SharedElementsFlag map.
                            ImageView imageView = view as ImageView;
                            if (imageView != null) {
                                var views = ((IFragment)this).NavigationTarget.Parameter.GetFlag(Constants.SharedElementsFlag) as Dictionary<View, string>;
                                if (views != null) {
                                    var sourceImageView = views.Keys.FirstOrDefault(o => o.TransitionName == imageView.TransitionName) as ImageView;
                                    if (sourceImageView != null) {
                                        BitmapDrawable bitmapDrawable = sourceImageView.Drawable as BitmapDrawable;

                                        if (bitmapDrawable != null)
                                            imageView.SetImageDrawable(new BitmapDrawable(bitmapDrawable.Bitmap));
                                    }
                                }
                            }
                            index++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Configures the Toolbar attached to the form.
        /// </summary>
        protected virtual void InitializeToolbar(Controls.Toolbar toolbar) {
        }

        /// <summary>
        /// Initializes the View.
        /// </summary>
        protected virtual void InitializeView() {
            // The Appearance background applies only when the content layout set no background of
            // its own.
            if (Appearance.Background != null && ContentView.Background == null)
                ContentView.SetBackground(Appearance.Background);
        }

        /// <summary>
        /// Initializes the ViewModel.
        /// </summary>
        protected virtual void InitializeViewModel() { }

        internal void InvalidateToolbarTitle() {
            // Queued by OnViewModelPropertyChanged on the UI thread; returns after Dispose.
            if (Disposed)
                return;

            if (Toolbar != null)
                Toolbar.SetTitle(this);

            // In collapsing mode the collapsing layout also gets the title, with the toolbar
            // settings passed when a custom header layout id is set.
            if (ToolbarSettings.Mode == ToolbarMode.Collapsing)
                if (CollapsingToolbarLayout != null) {
                    if (ToolbarSettings.CollapsingToolbarSettings.HeaderLayoutId > 0)
                        CollapsingToolbarLayout.SetTitle(this, ToolbarSettings);
                    else
                        CollapsingToolbarLayout.SetTitle(this);
                }
        }

        /// <summary>
        /// Navigates to the form.
        /// </summary>
        internal virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions) {
        }

        private void OnBarItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Before the first OnViewCreated completes, changes are only collected; afterwards
            // each change invalidates the options menu.
            if (IsCreated) {
                Activity.SupportInvalidateOptionsMenu();
            }
        }

        /// <summary>
        /// Called to do initial creation of the fragment.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);

            IsRecreating = false;
            nonConfigurationFragmentId = string.Empty;

            // A non-null bundle means this instance replaces one that saved its state; the view
            // context is flagged as rotated, which makes Render call OnRotate instead of
            // navigating.
            if (savedInstanceState != null) {
                GetViewContext<FragmentContext>().IsRotated = true;

                var fragmentId = string.Empty;
                if (savedInstanceState.ContainsKey(FragmentBase.CrosslightFragmentId)) {
                    // The GUID written by OnSaveInstanceState finds the retained ViewState; the id
                    // is kept so OnResume can remove the entry once it is no longer needed.
                    fragmentId = savedInstanceState.GetString(FragmentBase.CrosslightFragmentId);

                    nonConfigurationFragmentId = fragmentId;

                    if (NonConfigurationInstanceStore != null && NonConfigurationInstanceStore.ContainsKey(fragmentId)) {
                        ViewState store = NonConfigurationInstanceStore[fragmentId];

                        if (store != null) {
                            OnRestoreNonConfigurationInstance(store);
                        }
                    }
                }

                // Drawer markers saved by OnSaveInstanceState put this new instance back into the
                // matching drawer slot of the activity.
                var drawerActivity = Activity as IDrawerActivity;
                if (drawerActivity != null) {
                    if (savedInstanceState.ContainsKey("IsLeftDrawer")) {
                        drawerActivity.LeftFragment = this;
                        return;
                    }

                    if (savedInstanceState.ContainsKey("IsRightDrawer")) {
                        drawerActivity.RightFragment = this;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Called to have the fragment instantiate its user interface view.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            IsDestroyingView = false;

            var contentPresenter = Activity as IContentPresenter;
            // A content presenter configured without a toolbar turns the toolbar off before any
            // layout decision reads it.
            if (contentPresenter != null && !contentPresenter.Settings.ShowToolbar)
                ToolbarSettings.IsVisible = false;

            OnViewInitializing();

            var isDrawerFragment = false;
            var drawer = (Activity as IDrawerActivity);
            if (drawer != null) {
                if (drawer.LeftFragment == this)
                    isDrawerFragment = true;

                if (drawer.RightFragment == this)
                    isDrawerFragment = true;
            }

            // Shared elements are rebuilt on each view creation, so views from an earlier view are
            // dropped first.
            if (SourceSharedElements != null)
                SourceSharedElements.Clear();

            if (TargetSharedElements != null)
                TargetSharedElements.Clear();

            // A top-level fragment that is not a drawer becomes the activity's current fragment;
            // the previous one is reported as detached first.
            if (ParentFragment == null && !isDrawerFragment) {
                var fragmentActivity = Activity as IFragmentActivity;
                if (fragmentActivity != null) {
                    if (fragmentActivity.Fragment != null)
                        fragmentActivity.OnFragmentDetached(fragmentActivity.Fragment);

                    fragmentActivity.Fragment = this;
                    fragmentActivity.OnFragmentAttached(this);
                }
            }

            // Without a content layout id nothing is built here and the support base supplies the
            // view.
            if (ContentLayoutId > 0) {
                ToolbarSettings.InitializeToolbarSettings(Activity);

                var contentLayout = inflater.Inflate(ContentLayoutId, container, false);
                ContentView = contentLayout;

                // Drawer fragments use their own toolbar only when they are list fragments asking
                // for an independent one.
                var useIndependentToolbar = ToolbarSettings.IsVisible;
                if (isDrawerFragment) {
                    var recyclerViewFragment = this as IRecyclerViewFragment;
                    if (recyclerViewFragment != null && recyclerViewFragment.UseIndependentToolbar)
                        useIndependentToolbar = true;
                    else
                        useIndependentToolbar = false;
                }

                // Full chrome is built for a top-level non-split fragment or a master-detail
                // child, when a toolbar is wanted, and the root layout is returned instead of the
                // content layout.
                if ((ParentFragment == null && !(this is ISplitFragment) || ParentFragment is IMasterDetailFragment) && useIndependentToolbar) {
                    var mainLayoutFactory = new MainLayoutFactory();
                    var mainLayoutElements = mainLayoutFactory.Create(this, contentLayout);

                    RootLayout = mainLayoutElements.RootLayout;
                    OverlayLayout = mainLayoutElements.OverlayLayout;

                    Toolbar = mainLayoutElements.Toolbar;
                    CollapsingToolbarLayout = mainLayoutElements.CollapsingToolbarLayout;
                    AppBarLayout = mainLayoutElements.AppBarLayout;
                    CoordinatorLayout = mainLayoutElements.CoordinatorLayout;
                    FooterLayout = mainLayoutElements.FooterLayout;
                    MainLayout = mainLayoutElements.MainLayout;

                    var floatingActionButtons = mainLayoutElements.FloatingActionButtons;

                    if (RootLayout != null)
                        InitializeRootLayout(RootLayout);

                    if (OverlayLayout != null)
                        InitializeOverlayLayout(OverlayLayout);

                    // A master-detail child skips toolbar, collapsing and app bar setup unless its
                    // parent is a split fragment.
                    if (!(ParentFragment is IMasterDetailFragment) || ParentFragment is ISplitFragment) {
                        if (Toolbar != null)
                            InitializeToolbar(Toolbar);

                        if (CollapsingToolbarLayout != null)
                            InitializeCollapsingToolbarLayout(CollapsingToolbarLayout);

                        if (AppBarLayout != null)
                            InitializeAppBarLayout(AppBarLayout);
                    }

                    if (floatingActionButtons != null)
                        InitializeFloatingActionButtons(floatingActionButtons);

                    if (CoordinatorLayout != null)
                        InitializeCoordinatorLayout(CoordinatorLayout, contentLayout);

                    if (FooterLayout != null)
                        InitializeFooterLayout(FooterLayout);

                    if (MainLayout != null)
                        InitializeMainLayout(MainLayout);

                    // Runs after InitializeAppBarLayout, which has already added any
                    // parallax_image entries to the shared element maps.
                    InitializeSharedElements(contentLayout);
                    InitializeContentLayout(contentLayout);
                    AttachCustomViewToToolbar();

                    return RootLayout;
                }

                // Otherwise the bare content layout is returned. A master-detail parent lends its
                // toolbar, and under a view-pager parent with a coordinator layout this page's
                // floating action buttons are created hidden and inactive when they have no view
                // yet.
                var parentFragment = ParentFragment as FragmentBase;
                if (parentFragment is IMasterDetailFragment)
                    Toolbar = parentFragment.Toolbar;
                if (parentFragment != null && parentFragment is IViewPagerFragment && parentFragment.CoordinatorLayout != null && FloatingActionButtons.Count > 0 && FloatingActionButtons.First().View == null) {
                    var floatingActionButtonList = new MainLayoutFactory().CreateFloatingActionButtons(this, parentFragment.CoordinatorLayout);
                    if (floatingActionButtonList != null) {
                        InitializeFloatingActionButtons(floatingActionButtonList);
                        foreach (var item in floatingActionButtonList) {
                            item.Hide(0);
                            item.IsActive = false;
                        }
                    }
                }

                AttachCustomViewToToolbar();

                return contentLayout;
            } else {
                AttachCustomViewToToolbar();
            }

            // Reached only without a content layout id.
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        /// <summary>
        /// Inflates the custom toolbar layout and attaches it to the toolbar of the form.
        /// </summary>
        public void AttachCustomViewToToolbar() {
            var toolbar = Toolbar;
            if (toolbar != null) {
                // The custom layout is inserted at index 0, before the toolbar's other children;
                // OnDestroyView removes it again, so each view creation adds one copy.
                if (this.ToolbarSettings.CustomLayoutId > 0) {
                    LayoutInflater inflater = LayoutInflater.From(this.Context);
                    this.ToolbarSettings.CustomToolbarLayout = inflater.Inflate(this.ToolbarSettings.CustomLayoutId, toolbar, false);
                    ((ViewGroup)toolbar).AddView(this.ToolbarSettings.CustomToolbarLayout, 0);
                }
            }
        }

        /// <summary>
        /// Called when the view previously created by OnCreateView has been detached from the fragment.
        /// </summary>
        public override void OnDestroyView() {
            // Removing the custom view lets the next OnCreateView add a fresh one to a toolbar
            // that may be shared with a parent.
            var toolbar = Toolbar;
            if (toolbar != null) {
                if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null) {
                    ((ViewGroup)toolbar).RemoveView(ToolbarSettings.CustomToolbarLayout);
                }
            }

            // When the parallax image was a shared-element target, its drawable is cleared before
            // the view goes.
            if (AppBarLayout != null && AppBarLayout.CollapsingToolbarLayout != null && AppBarLayout.CollapsingToolbarLayout.ParallaxImage != null &&
                ToolbarSettings.CollapsingToolbarSettings.EnableParallaxImage && TargetSharedElementIds.Contains(Resource.Id.parallax_image))
                AppBarLayout.CollapsingToolbarLayout.ParallaxImage.SetImageDrawable(null);

            base.OnDestroyView();

            IsDestroyingView = true;

            GetViewContext<FragmentContext>().OnDestroyView();

            // Views are detached and disposed and the models lose their view and toolbar, which is
            // what OnCreateView checks when it recreates buttons for a view-pager page.
            foreach (var item in FloatingActionButtons) {
                if (item.View != null) {
                    item.View.RemoveFromParent();
                    item.View.Dispose();
                }
                item.View = null;
                item.Toolbar = null;
            }

            // The keyboard stays up only while navigating to the search fragment.
            var hideKeyboard = true;
            var searchableRecyclerView = this as ISearchableRecyclerViewFragment;
            if (searchableRecyclerView != null && searchableRecyclerView.IsNavigatingToSearchFragment)
                hideKeyboard = false;

            if (hideKeyboard)
                AndroidUtility.HideKeyboard(Activity, ContentView);
        }

        /// <summary>
        /// Called when a menu item of an independent toolbar has been clicked.
        /// </summary>
        protected virtual void OnIndependentToolbarMenuItemClick(object sender, global::Android.Support.V7.Widget.Toolbar.MenuItemClickEventArgs e) {
            // As in OnOptionsItemSelected: a field being edited commits its value before the command runs.
            var currentView = View != null ? View.FindFocus() : null;
            if (currentView != null)
                currentView.ClearFocus();

            GetViewContext<FragmentContext>().OnOptionsItemSelected(e.Item);
            // Example: a checkable item that was checked becomes unchecked, and its bar item's
            // IsChecked is set to false.
            if (e.Item.IsCheckable) {
                var barItem = BarItems.FirstOrDefault(o => o.MenuItem == e.Item);
                e.Item.SetChecked(!e.Item.IsChecked);
                if (barItem != null)
                    barItem.IsChecked = e.Item.IsChecked;
            }
        }

        /// <summary>
        /// Called when a menu item has been selected.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item) {
            var handled = base.OnOptionsItemSelected(item);

            // Focus is cleared before the command is dispatched.
            var currentView = View.FindFocus();
            if (currentView != null)
                currentView.ClearFocus();

            // Tab fragments and fragments with an independent toolbar do not dispatch here;
            // independent toolbars go through OnIndependentToolbarMenuItemClick. Checkable items
            // are flipped here rather than by the framework.
            if (!(this is ITabFragment))
                if (Toolbar != null && !Toolbar.IsIndependent) {
                    GetViewContext<FragmentContext>().OnOptionsItemSelected(item);
                    if (item.IsCheckable) {
                        var barItem = BarItems.FirstOrDefault(o => o.MenuItem == item);
                        item.SetChecked(!item.IsChecked);
                        if (barItem != null)
                            barItem.IsChecked = item.IsChecked;
                    }
                }

            return handled;
        }

        /// <summary>
        /// This hook is called whenever the options menu is being closed (either by the user canceling the menu
        /// with the back/menu button, or when an item is selected).
        /// </summary>
        public override void OnPrepareOptionsMenu(global::Android.Views.IMenu menu) {
            bool isContextualMenus = IsContextualMenu;

            // Captured before the branch; only the normal branch uses them.
            int menuId = MenuLayoutId;
            ObservableCollection<BarItem> bars = BarItems;

            // Contextual mode builds the menu from ContextualToolbarSettings and shows the
            // contextual title with no logo, on the toolbar in plain mode and on the collapsing
            // layout otherwise.
            if (ContextualToolbarSettings != null && isContextualMenus) {
                InitializeMenu(ContextualToolbarSettings.MenuId, ContextualToolbarSettings.BarItems);

                if (Toolbar != null) {
                    Toolbar.IsContextual = true;
                    Toolbar.ApplyToolbarSettings(ToolbarSettings);
                    if (ToolbarSettings.Mode == ToolbarMode.Plain) {
                        Toolbar.Title = ContextualToolbarSettings.Title;
                        Toolbar.Subtitle = ContextualToolbarSettings.SubTitle;
                        Toolbar.HideLogo();
                    } else {
                        CollapsingToolbarLayout.SetTitle(ContextualToolbarSettings.Title);
                        Toolbar.HideLogo();
                    }
                }
            } else {
                // Normal mode restores the form title, clears the subtitle, shows the logo only
                // when the toolbar has one, and then rebuilds the menu from MenuLayoutId and
                // BarItems.
                base.OnPrepareOptionsMenu(menu);

                if (Toolbar != null) {
                    Toolbar.IsContextual = false;
                    Toolbar.ApplyToolbarSettings(ToolbarSettings);

                    if (ToolbarSettings.Mode == ToolbarMode.Plain) {
                        Toolbar.SetTitle(this);
                        Toolbar.Subtitle = string.Empty;
                        if (Toolbar.HasLogo)
                            Toolbar.ShowLogo();
                        else
                            Toolbar.HideLogo();
                    } else {
                        if (CollapsingToolbarLayout != null) {
                            if (ToolbarSettings.CollapsingToolbarSettings.HeaderLayoutId > 0)
                                CollapsingToolbarLayout.SetTitle(this, ToolbarSettings);
                            else
                                CollapsingToolbarLayout.SetTitle(this);
                        }
                    }
                }

                InitializeMenu(menuId, bars);
            }

            // The up indicator asked for by ShowContextualOptionsMenu is applied through the
            // support context after the menu is built.
            if (ShowContextualUpButton)
                GetViewContext<FragmentContext>().SupportContext.SetDisplayHomeAsUpEnabled(ShowContextualUpButton);
        }

        /// <summary>
        /// Called when the options is restored from its device state.
        /// </summary>
        protected virtual void OnRestoreNonConfigurationInstance(ViewState viewState) {
            // The ViewState comes from the static store, found by OnCreate through the saved GUID.
            GetViewContext<FragmentContext>().OnRestoreNonConfigurationInstance(viewState);
        }

        /// <summary>
        /// Called when the Fragment is visible to the user and actively running. This is generally
        /// tied to <see cref="Android.App.Activity.OnResume"/> of the containing
        /// Activity's lifecycle.
        /// </summary>
        public override void OnResume() {
            base.OnResume();
            // Resuming ends any recreation, so the retained entry read in OnCreate is removed and
            // the store keeps only entries for pending recreations.
            IsRecreating = false;

            if (!String.IsNullOrEmpty(nonConfigurationFragmentId)) {
                if (NonConfigurationInstanceStore.ContainsKey(nonConfigurationFragmentId))
                    NonConfigurationInstanceStore.Remove(nonConfigurationFragmentId);

                nonConfigurationFragmentId = string.Empty;
            }
        }

        /// <summary>
        /// Let the ContextHost save its state, retain its local instances on request.
        /// </summary>
        protected virtual ViewState OnRetainNonConfigurationInstance() {
            // The view context decides what is retained; a subclass can override to add to or
            // replace that state.
            var store = GetViewContext<FragmentContext>().OnRetainNonConfigurationInstance();
            return store;
        }

        /// <summary>
        /// Called when the devices rotated.
        /// </summary>
        protected virtual void OnRotate() {
        }

        /// <summary>
        /// Called to ask the fragment to save its current dynamic state, so it can later be reconstructed
        /// in a new instance if its process is restarted.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState) {
            // Marks the coming destroy as part of a recreation so OnDestroy keeps the contexts.
            IsRecreating = true;

            // A new GUID per save keys the static store; a second save drops the entry of the
            // earlier one before adding its own.
            String uuid = Guid.NewGuid().ToString();
            if (!String.IsNullOrEmpty(nonConfigurationFragmentId))
                NonConfigurationInstanceStore.Remove(nonConfigurationFragmentId);
            nonConfigurationFragmentId = uuid;
            outState.PutString(FragmentBase.CrosslightFragmentId, uuid);

            // The retained state is stored under the same GUID the bundle carries.
            NonConfigurationInstanceStore.Add(uuid, OnRetainNonConfigurationInstance());

            // Drawer slot flags read back by OnCreate.
            var drawerActivity = Activity as IDrawerActivity;
            if (drawerActivity != null) {
                if (drawerActivity.LeftFragment == this) {
                    outState.PutBoolean("IsLeftDrawer", true);
                } else if (drawerActivity.RightFragment == this) {
                    outState.PutBoolean("IsRightDrawer", true);
                }
            }

            base.OnSaveInstanceState(outState);
        }

        #endregion

        #region Protected Method(s)

        /// <summary>
        /// Called when the view created.
        /// </summary>
        protected virtual void OnViewCreated() {
        }

        private void BindLargeParallaxImage() {
            // Only in collapsing mode with parallax enabled. After 500 ms on the UI thread, a
            // parallax image whose binding was delayed by UseSharedImage has the flag cleared,
            // gets the shared image as LinkedImage, and has its Image and ImageSource bindings
            // pushed to the view again.
            ToolbarMode mode = ToolbarSettings.Mode;
            if (mode == ToolbarMode.Collapsing) {
                bool isParallaxVisible = ToolbarSettings.CollapsingToolbarSettings.EnableParallaxImage;

                if (isParallaxVisible && AppBarLayout != null && AppBarLayout.CollapsingToolbarLayout != null) {
                    ImageView parallaxImageView = AppBarLayout.CollapsingToolbarLayout.ParallaxImage;
                    ImageView sharedImageView = AppBarLayout.CollapsingToolbarLayout.SharedImage;

                    IViewServiceExtensions.RunOnUIThread(ServiceProvider.GetService<IViewService>(), () => {
                        if (parallaxImageView == null)
                            return;

                        object value = parallaxImageView.GetPropertyValue(UIProperties.DelayBindingProperty);
                        if (value != null) {
                            var delay = (bool)value;
                            if (delay) {
                                parallaxImageView.SetPropertyValue(UIProperties.DelayBindingProperty, false);

                                BindingContext bindingContext = parallaxImageView.GetBindingContext(BindableProperties.ImageProperty);
                                if (bindingContext != null) {
                                    parallaxImageView.SetPropertyValue("LinkedImage", sharedImageView);
                                    bindingContext.UpdateTarget();
                                }

                                BindingContext imageBindingContext = parallaxImageView.GetBindingContext(BindableProperties.ImageSourceProperty);
                                if (imageBindingContext != null) {
                                    parallaxImageView.SetPropertyValue("LinkedImage", sharedImageView);
                                    imageBindingContext.UpdateTarget();
                                }
                            }
                        }
                    }, 500);
                }
            }
        }

        /// <summary>
        /// Initializes the fragments instance.
        /// </summary>
        protected virtual void InitializeFragments() {
            // With children present one child transaction is committed. Container ids are
            // re-listed in the view context every time; the fragments are placed into their
            // containers, and told this fragment's view model is their initiator, only on first
            // creation or when ShouldRecreate is set.
            var fragmentCount = Fragments.Count;
            var fragmentCounter = 0;
            if (fragmentCount > fragmentCounter) {
                global::Android.Support.V4.App.FragmentTransaction fragmentTransaction = this.ChildFragmentManager.BeginTransaction();

                this.GetViewContext<FragmentContext>().FragmentContainers.Clear();
                foreach (var fragment in Fragments) {
                    this.GetViewContext<FragmentContext>().FragmentContainers.Add(fragment.Key);
                    if (!IsCreated || ShouldRecreate) {
                        fragmentTransaction.Replace(fragment.Key, fragment.Value);

                        IFragment fragmentCrossslight = fragment.Value as Intersoft.Crosslight.Android.IFragment;
                        if (fragmentCrossslight != null)
                            fragmentCrossslight.OnAttached(((ISupportViewModel)this).ViewModel as INavigable);
                    }
                }

                fragmentTransaction.Commit();
            }
        }

        /// <summary>
        /// Called immediately after onCreateView(LayoutInflater, ViewGroup, Bundle) has returned,
        /// but before any saved state has been restored in to the view. 
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState) {
            // Order: banner, search toolbar, view model (made only if none was set through
            // SetViewModel), property-change subscription, background, child fragments, then
            // Render.
            base.OnViewCreated(view, savedInstanceState);

            if (UseBannerPresenter)
                InflateBannerPresenter();

            HandleSearchActivityToolbar();

            if (ViewModelObject == null)
                InitializeViewModel();

            // Removed again in OnViewDisposed.
            if (this.ViewModelObject != null)
                this.ViewModelObject.PropertyChanged += OnViewModelPropertyChanged;

            InitializeView();

            InitializeFragments();

            // Deferred components apply only on the first creation. Example: with
            // InitializeComponentsAfterViewCreated true, the first view waits the default 1000 ms
            // for its components; a later view creation initializes them at once.
            if (IsCreated || !InitializeComponentsAfterViewCreated) {
                Render();
            } else {
                Render(false);

                ServiceProvider.GetService<IViewService>().RunOnUIThread(() => {
                    InitializeComponents();
                }, InitializeComponentsDelayTimeout);
            }

            ShouldRecreate = false;

            // Set after rendering, so on a first creation that is not a rotation, bar item changes
            // made during Render do not invalidate the menu.
            IsCreated = true;

            // IForm types skip the delayed parallax binding.
            if (!(this is IForm)) {
                BindLargeParallaxImage();
            }
        }

        /// <summary>
        /// Initializes the components registered to the core context.
        /// </summary>
        protected virtual void InitializeComponents() {
            // Scheduled by OnViewCreated when components are deferred; does nothing once the
            // contexts are gone.
            var coreContext = GetCoreContext<CoreContext>();
            if (coreContext != null)
                coreContext.InitializeComponents();
        }

        private void Render(bool initializeComponents = true) {
            // A rotated view calls OnRotate and counts as created; a fresh view that is not a
            // view-pager page performs navigation first.
            var viewContext = (ViewContext)GetViewContext<FragmentContext>();
            var coreContext = GetCoreContext<CoreContext>();

            if (viewContext.IsRotated) {
                OnRotate();

                IsCreated = true;
            }

            if (!viewContext.IsRotated && !(ParentFragment is IViewPagerFragment))
                PerformNavigation();

            // Code bindings from InitializeBindings must come between the import and
            // RegisterBindings to be registered with the rest.
            coreContext.ImportFromBindingProvider();

            InitializeBindings();

            OnViewInitialized();

            coreContext.RegisterBindings();

            if (initializeComponents)
                coreContext.InitializeComponents();

            OnViewCreated();

            // Reset so a later view creation without a saved bundle navigates normally.
            viewContext.IsRotated = false;
        }

        /// <summary>
        /// This method is called before disposing the view instance.
        /// </summary>
        protected virtual void OnViewDisposed() {
            if (this.ViewModelObject != null)
                this.ViewModelObject.PropertyChanged -= OnViewModelPropertyChanged;
        }

        /// <summary>
        /// This method is called when view is created and initialized.
        /// </summary>
        protected virtual void OnViewInitialized() {
            FragmentContext viewContext = GetViewContext<FragmentContext>();
            viewContext.OnViewInitialized();

            // The options menu is enabled only when there is something to show: at least one bar
            // item or a non-empty title.
            if (BarItems.Count == 0 && String.IsNullOrEmpty(DetermineTitle()))
                return;

            // A view-pager page whose pager has its own bar items leaves the menu to the pager.
            if (this.ParentFragment is IViewPagerFragment) {
                FragmentBase fragment = ParentFragment as FragmentBase;
                if (fragment.BarItems != null && fragment.BarItems.Count > 0)
                    return;
            }

            HasOptionsMenu = true;
        }

        /// <summary>
        /// This method is called before initializing View object.
        /// </summary>
        protected virtual void OnViewInitializing() {
        }

        /// <summary>
        /// Called when the view model disposed.
        /// </summary>
        protected virtual void OnViewModelDisposed() {
        }

        internal void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
            OnViewModelPropertyChanged(e);
        }

        /// <summary>
        /// Called when a property of the view model has changed.
        /// </summary>
        protected virtual void OnViewModelPropertyChanged(PropertyChangedEventArgs e) {
            // Title changes refresh the toolbar through RunOnUIThread, Resources changes call the
            // overridable hook directly, and other properties are ignored.
            switch (e.PropertyName) {
                case "Resources":
                    OnViewModelResourcesChanged();
                    break;
                case "Title":
                    ServiceProvider.GetService<IViewService>().RunOnUIThread(InvalidateToolbarTitle);
                    break;
            }
        }

        /// <summary>
        /// Called when the resources of the view model have changed.
        /// </summary>
        protected virtual void OnViewModelResourcesChanged() { }

        /// <summary>
        /// Called when the form navigated.
        /// </summary>
        protected virtual void OnViewNavigated() {
        }

        internal void PerformNavigation() {
            // Navigation flags are handled by the view context only when ShouldHandleNavigation is
            // true; OnViewNavigated runs either way.
            if (ShouldHandleNavigation)
                GetViewContext<FragmentContext>().InitializeNavigation();

            OnViewNavigated();
        }

        /// <summary>
        /// Registers specified identifier to the context to access its value either in binding operations
        /// or code behind operations. The identifier should be matched by the property name of the object.
        /// This method should be called before calling Render operation.
        /// </summary>
        /// <param name="id">The string that represents the associated identifier.</param>
        /// <param name="view">The view instance that object represents.</param>
        public virtual void RegisterViewIdentifier(string id, object view) {
            this.GetCoreContext<CoreContext>().RegisterViewIdentifier(id, view);
        }

        /// <summary>
        /// Removes a <see cref="Crosslight.Android.v7.BarItem"/> instance from <see cref="FragmentBase.BarItems"/> collection.
        /// </summary>
        /// <param name="barItem">The instance to be removed from the collection.</param>
        public void RemoveBarItem(BarItem barItem) {
            // Removing raises CollectionChanged, which rebuilds the menu after creation.
            BarItems.Remove(barItem);
        }

        internal void UseSharedImage(ImageView imageView, ImageView sharedImage) {
            // Shows the shared image. With a shared-element map, the source ImageView of the same
            // transition name lends its bitmap, taken from the After drawable when it is an
            // AnimationDrawable, to a new BitmapDrawable.
            var targetSharedImageView = sharedImage;
            targetSharedImageView.Visibility = ViewStates.Visible;

            var views = ((IFragment)this).NavigationTarget.Parameter.GetFlag(Constants.SharedElementsFlag) as Dictionary<View, string>;
            if (views != null) {
                var sourceSharedImageView = views.Keys.FirstOrDefault(o => o.TransitionName == sharedImage.TransitionName) as ImageView;
                if (sourceSharedImageView != null) {
                    var bitmapDrawable = sourceSharedImageView.Drawable as BitmapDrawable;
                    AnimationDrawable animationDrawable = sourceSharedImageView.Drawable as AnimationDrawable;
                    if (animationDrawable != null)
                        bitmapDrawable = animationDrawable.After as BitmapDrawable;

                    if (bitmapDrawable != null) {
                        targetSharedImageView.SetImageDrawable(new BitmapDrawable(bitmapDrawable.Bitmap));
                    }
                }

                // Parallax binding is held back here and released later by BindLargeParallaxImage;
                // without a map the parallax image is shown directly.
                imageView.SetPropertyValue(UIProperties.DelayBindingProperty, true);
            } else
                ImageLoader.ShowParallaxImage(imageView);
        }

        private void HandleSearchActivityToolbar() {
            // Only in a search activity: the toolbar becomes white with black items and no logo or
            // menu.
            var searchActivity = Activity as ISearchActivity;
            if (searchActivity == null)
                return;

            ToolbarSettings.BackgroundColor = Color.White;
            ToolbarSettings.ItemColor = Color.Black;
            Toolbar.EnableBackgroundAnimation = false;
            Toolbar.Menu.Clear();
            Toolbar.HasLogo = false;
            Toolbar.HideLogo();

            // A full-size, expanded SearchView with this fragment as listener is added, so typing
            // drives OnQueryTextChange.
            var searchView = new SearchView(Activity);
            var layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            layoutParams.Gravity = GravityFlags.CenterVertical;
            searchView.LayoutParameters = layoutParams;
            searchView.SetOnQueryTextListener(this);
            searchView.SetIconifiedByDefault(false);
            ((ViewGroup)Toolbar).AddView(searchView);

            var searchText = searchView.FindViewById(Resource.Id.search_src_text) as EditText;
            if (searchText != null)
                searchText.SetTextColor(Color.Black);

            searchView.Iconified = false;
        }

        #endregion

        #region Explicitly Implemented Internal Interface Method(s)

        Dictionary<int, Fragment> IFragmentCompat.ChildFragments {
            get { return this.Fragments; }
        }

        CoordinatorLayout IFragmentCompat.CoordinatorLayout {
            get { return this.CoordinatorLayout; }
        }

        Action<IContentPresenterSettings> IFragment.DialogPresenterSettingsCallback {
            get {
                return DialogPresenterSettingsCallback;
            }
            set {
                DialogPresenterSettingsCallback = value;
            }
        }

        Type IFragment.DialogPresenterType {
            get {
                return DialogPresenterType;
            }
            set {
                DialogPresenterType = value;
            }
        }

        void IFragment.DisposeFragment() {
            DisposeFragment();
        }

        T IViewContext.FindName<T>(string name) {
            return this.GetCoreContext<CoreContext>().FindName(name) as T;
        }

        object IViewContext.FindName(string name) {
            return this.GetCoreContext<CoreContext>().FindName(name);
        }

        void IFragment.ForceNavigation() {
            // Forces the view context to navigate again, then runs the same navigation step Render
            // uses.
            GetViewContext<FragmentContext>().ForceNavigation();
            PerformNavigation();
        }

        /// <summary>
        /// Hides the overlay layout of the form with a fade animation.
        /// </summary>
        public void HideOverlay() {
            if (OverlayLayout != null) {
                // Fades from the current alpha to 0 over 300 ms, then sets the overlay to Gone.
                var valueAnimator = ValueAnimator.OfFloat(OverlayLayout.Alpha, 0);
                valueAnimator.SetDuration(300);
                valueAnimator.Update += (object sender, ValueAnimator.AnimatorUpdateEventArgs e) => {
                    var alpha = (float)e.Animation.AnimatedValue;
                    OverlayLayout.Alpha = alpha;
                };
                valueAnimator.AnimationEnd += (object sender, System.EventArgs e) => {
                    OverlayLayout.Visibility = ViewStates.Gone;
                    OverlayLayout.Alpha = 0f;
                };
                valueAnimator.Start();
            }
        }
        int IFragment.IconId {
            get { return this.IconId; }
        }

        IViewModel IFragmentCompat.InitializeViewModel() {
            // Returns whatever InitializeViewModel leaves in ViewModelObject, which may be null.
            InitializeViewModel();

            return this.ViewModelObject;
        }

        bool IFragmentCompat.IsContextualMenu {
            get { return IsContextualMenu; }
            set { IsContextualMenu = value; }
        }

        bool IFragmentCompat.IsDestroyingView {
            get { return IsDestroyingView; }
        }

        bool IFragment.IsNavigating {
            get { return IsNavigating; }
            set { IsNavigating = value; }
        }

        int IFragment.MenuLayoutId {
            get { return MenuLayoutId; }
        }

        void IFragment.Navigate(INavigable sender, NavigationTarget target, NavigationOptions options) {
            Navigate(sender, target, options);
        }

        void IFragment.NavigateBack(NavigationContext context, NavigationOptions options) {
        }

        NavigationItem IFragment.NavigationItem {
            get { return GetViewContext<FragmentContext>().NavigationItem; }
            set { GetViewContext<FragmentContext>().NavigationItem = value; }
        }

        NavigationTarget IFragment.NavigationTarget {
            get { return GetViewContext<FragmentContext>().NavigationTarget; }
            set { GetViewContext<FragmentContext>().NavigationTarget = value; }
        }

        void IFragment.OnAttached(INavigable sender) {
            GetViewContext<FragmentContext>().NavigationInitiator = sender;
        }

        void IFragment.OnRestoreNonConfigurationInstance(ViewState viewState) {
            // These three operations always throw; retained state goes through the protected
            // OnRetainNonConfigurationInstance and OnRestoreNonConfigurationInstance instead.
            throw new NotSupportedException("Fragment doesn't support RestoreNonConfigurationInstance operation");
        }

        ViewState IFragment.OnRetainNonConfigurationInstance() {
            throw new NotSupportedException("Fragment doesn't support RetainNonConfigurationInstance operation");
        }

        void IViewContext.OnViewDismissed(NavigationResult result) {
            throw new NotSupportedException("Fragment doesn't support ViewDismissed operation");
        }

        void IFragment.OnViewDisposed() {
            OnViewDisposed();
        }

        void IFragment.OnViewModelDisposed() {
            OnViewModelDisposed();
        }

        void IFragment.SetViewModel(IViewModel viewModel) {
            ViewModelObject = viewModel;
        }

        bool IFragment.ShowActionBarUpButton {
            get { return ShowActionBarUpButton; }
        }

        void IFragmentCompat.ShowContextualOptionsMenu(bool showUpButton) {
            // Turns on contextual mode and asks the activity to rebuild the menu, which sends
            // OnPrepareOptionsMenu down its contextual branch.
            IsContextualMenu = true;
            ShowContextualUpButton = showUpButton;
            Activity.SupportInvalidateOptionsMenu();
        }

        /// <summary>
        /// Shows the overlay layout of the form with a fade animation.
        /// </summary>
        public void ShowOverlay() {
            if (OverlayLayout != null) {
                // Starts from alpha 0 whatever the overlay showed before and fades to half opacity
                // over 300 ms.
                OverlayLayout.Visibility = ViewStates.Visible;
                OverlayLayout.Alpha = 0f;

                var valueAnimator = ValueAnimator.OfFloat(OverlayLayout.Alpha, 0.5f);
                valueAnimator.SetDuration(300);
                valueAnimator.Update += (object sender, ValueAnimator.AnimatorUpdateEventArgs e) => {
                    var alpha = (float)e.Animation.AnimatedValue;
                    OverlayLayout.Alpha = alpha;
                };
                valueAnimator.AnimationEnd += (object sender, System.EventArgs e) => {
                    OverlayLayout.Alpha = 0.5f;
                };
                valueAnimator.Start();
            }
        }

        List<int> IFragment.SourceSharedElementIds {
            get { return this.SourceSharedElementIds; }
        }

        Dictionary<string, View> IFragment.SourceSharedElements {
            get { return this.SourceSharedElements; }
        }

        List<int> IFragment.TargetSharedElementIds {
            get { return this.TargetSharedElementIds; }
        }

        Dictionary<string, View> IFragment.TargetSharedElements {
            get { return this.TargetSharedElements; }
        }

        string IFragment.Title {
            // Goes through DetermineTitle, so the contextual and drawer rules apply.
            get { return this.DetermineTitle(); }
        }

        IViewModel ISupportViewModel.ViewModel {
            get { return this.ViewModelObject; }
        }

        bool SearchView.IOnQueryTextListener.OnQueryTextChange(string newText) {
            // An empty query hides the content on a transparent background; any text shows it on
            // white.
            if (string.IsNullOrEmpty(newText)) {
                ContentView.SetBackground(new ColorDrawable(Color.Transparent));
                ContentView.Visibility = ViewStates.Invisible;
            } else {
                ContentView.SetBackground(new ColorDrawable(Color.White));
                if (ContentView.Visibility != ViewStates.Visible)
                    ContentView.Visibility = ViewStates.Visible;
            }

            // The query reaches a view model implementing IFilteredSource with an empty second
            // argument; returning true marks the change as handled.
            var filteredSource = ViewModelObject as IFilteredSource;
            if (filteredSource != null)
                filteredSource.Filter(newText, "");

            return true;
        }

        bool SearchView.IOnQueryTextListener.OnQueryTextSubmit(string query) {
            // Returning false leaves a submit to the SearchView's default handling.
            return false;
        }

        #endregion

        #region Service Accessor(s)

        /// <summary>
        /// Gets the registered service of the specified type.
        /// </summary>
        public virtual TService GetService<TService>() where TService : class, IService {
            // Both overloads delegate to the global service provider; subclasses can override them
            // to supply other services.
            return ServiceProvider.GetService<TService>();
        }

        /// <summary>
        /// Gets the registered service of the specified type, optionally as a new instance.
        /// </summary>
        public virtual TService GetService<TService>(bool newInstance) where TService : class, IService {
            return ServiceProvider.GetService<TService>(newInstance);
        }

        #endregion

        #region Explicitly Implemented Internal Method(s)        

        bool ISupportMasterDetail.IsMasterFragment {
            get {
                // Stored on the view context rather than on the fragment.
                return GetViewContext<FragmentContext>().IsMasterFragment;
            }
            set {
                GetViewContext<FragmentContext>().IsMasterFragment = value;
            }
        }
        
        Bundle IFragment.Arguments {
            get {
                // Passes straight through to the support fragment's arguments bundle.
                return base.Arguments;
            }
            set {
                base.Arguments = value;
            }
        }

        #endregion
    }
}
