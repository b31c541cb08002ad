#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;
using Intersoft.Crosslight.Android.Infrastructure;
using Intersoft.Crosslight.Android.v7.Controls;
using Toolbar = Intersoft.Crosslight.Android.v7.Controls.Toolbar;
using Android.Runtime;
using AppCompatActivity = Android.Support.V7.App.AppCompatActivity;

#endregion

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Base class for all Crosslight Android activities.
    /// </summary>
    public abstract class AppCompatActivityBase : AppCompatActivity, IFragmentActivity, IActivity, IViewContext, ISupportViewModel, ISupportModalActivity, IViewNotification, IServiceAccessor, IPermissionActivity
    {
        #region Members

        private CollapsingToolbarLayout collapsingToolbarLayout;
        private object contextInstance;
        private Toolbar collapsingToolbar;
        private IFragment fragment;
        private ViewGroup fragmentContainer;
        private bool hasPendingClose;
        private int itemPosition;
        private int menuLayoutId;
        private NavigationTarget navigationTarget;
        private bool showActionBarUpButton;
        private ActivityState state;
        private Toolbar toolbar;
        private ToolbarSettings toolbarSettings;
        private IViewModel viewModelObject;

        #endregion

        #region Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="AppCompatActivityBase" /> class.
        /// </summary>
        public AppCompatActivityBase()
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppCompatActivityBase" /> class with the specified handle and ownership.
        /// </summary>
        /// <param name="intPtr">The handle.</param>
        /// <param name="handleOwnership">The ownership.</param>
        protected AppCompatActivityBase(IntPtr intPtr, JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
            Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The collapsing toolbar layout.
        /// </summary>
        public CollapsingToolbarLayout CollapsingToolbarLayout
        {
            get { return collapsingToolbarLayout; }
            internal set { collapsingToolbarLayout = value; }
        }

        /// <summary>
        /// The toolbar
        /// </summary>
        public virtual int CollapsingToolbarLayoutId
        {
            get { return Resource.Id.collapsing_toolbar_layout; }
        }

        /// <summary>
        /// Gets the layout id of the content.
        /// </summary>
        protected virtual int ContentLayoutId
        {
            get { return Resource.Layout.activity; }
        }

        /// <summary>
        /// Gets or sets the context instance.
        /// </summary>
        /// <value>The context instance.</value>
        internal object ContextInstance
        {
            get { return contextInstance; }
            set { contextInstance = value; }
        }

        /// <summary>
        /// The toolbar
        /// </summary>
        public Toolbar CollapsingToolbar
        {
            get { return collapsingToolbar; }
            internal set { collapsingToolbar = value; }
        }

        /// <summary>
        /// The displayed content fragment.
        /// </summary>
        public IFragment Fragment
        {
            get { return fragment; }
            internal set { fragment = value; }
        }

        /// <summary>
        /// The fragment container.
        /// </summary>
        public ViewGroup FragmentContainer
        {
            get { return fragmentContainer; }
            internal set { fragmentContainer = value; }
        }

        /// <summary>
        /// Gets the layout id of the fragment container.
        /// </summary>
        public virtual int FragmentContainerId { get; internal set; } = Resource.Id.content_frame_layout;

        /// <summary>
        /// Gets or sets a value indicating whether this instance has pending close request.
        /// </summary>
        /// <value><c>true</c> if this instance has pending close request; otherwise, <c>false</c>.</value>
        internal bool HasPendingClose
        {
            get { return hasPendingClose; }
            set { hasPendingClose = value; }
        }

        /// <summary>
        /// Defines the id for the current instance.
        /// </summary>
        internal string Id
        {
            get { return this.GetViewContext<AppCompatActivityContext>().Id; }
        }

        /// <summary>
        /// The item position.
        /// </summary>
        internal int ItemPosition
        {
            get { return itemPosition; }
            set { itemPosition = value; }
        }

        /// <summary>
        /// Gets the menu layout id.
        /// </summary>
        protected virtual int MenuLayoutId
        {
            get { return menuLayoutId; }
            private set { menuLayoutId = value; }
        }

        /// <summary>
        /// Defines the destination of a navigation that will be executed after this activity or its content is initialized.
        /// </summary>
        public NavigationTarget NavigationTarget
        {
            get { return navigationTarget; }
            internal set { navigationTarget = value; }
        }

        /// <summary>
        /// Determines wheter this instance should handle navigation or just attach to a pending navigation context.
        /// </summary>
        protected virtual bool ShouldHandleNavigation
        {
            get { return true; }
        }

        /// <summary>
        /// Determines whether to show the up button on action bar.
        /// </summary>
        protected virtual bool ShowActionBarUpButton
        {
            get { return showActionBarUpButton; }
            private set { showActionBarUpButton = value; }
        }

        /// <summary>
        /// The state of the view.
        /// </summary>
        public ActivityState State
        {
            get { return state; }
            internal set { state = value; }
        }

        /// <summary>
        /// The toolbar
        /// </summary>
        public Toolbar Toolbar
        {
            get { return toolbar; }
            internal set { toolbar = value; }
        }

        /// <summary>
        /// The toolbar
        /// </summary>
        public virtual int ToolbarId
        {
            get { return Resource.Id.toolbar; }
        }

        /// <summary>
        /// Gets the settings of the toolbar.
        /// </summary>
        public ToolbarSettings ToolbarSettings
        {
            get { return toolbarSettings; }
            private set { toolbarSettings = value; }
        }

        /// <summary>
        /// The view model object.
        /// </summary>
        public IViewModel ViewModelObject
        {
            get { return viewModelObject; }
            internal set { viewModelObject = value; }
        }

        #endregion

        #region Methods

        public override void OnUserInteraction()
        {
            base.OnUserInteraction();

            var appService = ServiceProvider.GetService<IApplicationService>();
            if (appService != null)
                appService.OnUserInteraction();
        }

        /// <summary>
        /// Adds an binding to the collection of current view.
        /// </summary>
        /// <param name="targetView">The view to bind to.</param>
        /// <param name="property">The property to bind to.</param>
        /// <param name="binding">The binding definition.</param>
        public void AddBinding(View targetView, BindableProperty property, BindingDescription binding)
        {
            this.GetCoreContext<CoreContext>().AddBinding(targetView, property, binding);
        }

        /// <summary>
        /// Add a binding to the current view.
        /// </summary>
        /// <param name="targetView">The view to bind to.</param>
        /// <param name="property">The property to bind to.</param>
        /// <param name="path">The binding path.</param>
        public void AddBinding(View targetView, BindableProperty property, string path)
        {
            this.GetCoreContext<CoreContext>().AddBinding(targetView, property, path);
        }

        /// <summary>
        /// Add a binding to the current view with a specific mode.
        /// </summary>
        /// <param name="targetView">The view to bind to.</param>
        /// <param name="property">The property to bind to.</param>
        /// <param name="path">The binding path.</param>
        /// <param name="mode">The binding mode.</param>
        public void AddBinding(View targetView, BindableProperty property, string path, BindingMode mode)
        {
            this.GetCoreContext<CoreContext>().AddBinding(targetView, property, path, mode);
        }

        /// <summary>
        /// Adds an binding to the collection of current view.
        /// </summary>
        /// <param name="targetViewName">The name of the target view.</param>
        /// <param name="property">The property to bind to.</param>
        /// <param name="binding">The binding definition.</param>
        public void AddBinding(string targetViewName, BindableProperty property, BindingDescription binding)
        {
            this.GetCoreContext<CoreContext>().AddBinding(targetViewName, property, binding);
        }

        /// <summary>
        /// Add a binding to the current view.
        /// </summary>
        /// <param name="targetViewName">The name of the target view.</param>
        /// <param name="property">The property to bind to.</param>
        /// <param name="path">The binding path.</param>
        public void AddBinding(string targetViewName, BindableProperty property, string path)
        {
            this.GetCoreContext<CoreContext>().AddBinding(targetViewName, property, path);
        }

        /// <summary>
        /// Add a binding to the current view with a specific mode.
        /// </summary>
        /// <param name="targetViewName">The name of the target view.</param>
        /// <param name="property">The property to bind to.</param>
        /// <param name="path">The binding path.</param>
        /// <param name="mode">The binding mode.</param>
        public void AddBinding(string targetViewName, BindableProperty property, string path, BindingMode mode)
        {
            this.GetCoreContext<CoreContext>().AddBinding(targetViewName, property, path, mode);
        }

        /// <summary>
        /// In Collapsing mode, CollapsingToolbarLayout is dereferenced without a null check, so
        /// this mode requires that the layout was created. Any other mode touches only Toolbar.
        /// </summary>
        public void ApplyToolbarSettings(ToolbarSettings toolbarSettings)
        {
            switch (toolbarSettings.Mode)
            {
                case ToolbarMode.Collapsing:
                    Intersoft.Crosslight.Android.v7.Controls.Toolbar toolbar = CollapsingToolbar;
                    if (toolbar != null)
                        CollapsingToolbar.ApplyToolbarSettings(toolbarSettings);

                    CollapsingToolbarLayout.ApplyToolbarSettings(toolbarSettings);

                    break;
                default:
                    if (Toolbar != null)
                        Toolbar.ApplyToolbarSettings(toolbarSettings);

                    break;
            }
        }

        /// <summary>
        /// Clean up all resource used by this object.
        /// </summary>
        /// <param name="disposing">
        /// If <c>true</c>; also clean up all managed resources
        /// used by this object.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The base dispose runs first. The managed context is disposed only when disposing is
            // true, and not from the finalizer path.
            base.Dispose(disposing);

            if (!disposing)
                return;

            // ContextInstance owns the core and view contexts. After this point, GetCoreContext
            // and GetViewContext return null, and members that dereference them will throw.
            var disposableInstance = ContextInstance as IDisposable;
            if (disposableInstance != null)
                disposableInstance.Dispose();

            ContextInstance = null;

            NavigationTarget = null;

            ViewModelObject = null;
            Toolbar = null;
            CollapsingToolbar = null;
            CollapsingToolbarLayout = null;
            FragmentContainer = null;
        }

        /// <summary>
        /// Finds an element by the specified name.
        /// </summary>
        /// <param name="name">
        /// The unique name of the element to use to find the target element.
        /// </param>
        /// <returns>
        /// The element with specified name.
        /// </returns>
        public object FindName(string name)
        {
            return this.GetCoreContext<CoreContext>().FindName(name);
        }

        /// <summary>
        /// Finds an element of generic type by the specified name.
        /// </summary>
        /// <typeparam name="T">
        /// The type to cast the found element to.
        /// </typeparam>
        /// <param name="name">
        /// The unique name of the element to use to find the target element.
        /// </param>
        /// <returns>
        /// The element with specified name casted to generic type T.
        /// </returns>
        public T FindName<T>(string name) where T : class
        {
            return this.GetCoreContext<CoreContext>().FindName<T>(name);
        }

        /// <summary>
        /// This returns null when ContextInstance is not an IContext, for example after Dispose.
        /// Callers in this class mostly dereference the result without checking it.
        /// </summary>
        internal TCoreContext GetCoreContext<TCoreContext>() where TCoreContext : CoreContext
        {
            IContext context = ContextInstance as IContext;
            if (context != null)
                return context.GetCoreContext<TCoreContext>();

            return default(TCoreContext);
        }

        internal TViewContext GetViewContext<TViewContext>() where TViewContext : ViewContext
        {
            IContext context = ContextInstance as IContext;
            if (context != null)
                return context.GetViewContext<TViewContext>();

            return default(TViewContext);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected virtual void Initialize()
        {
            // The context is created in both constructors, before OnCreate runs. Every lifecycle
            // override depends on it being set.
            this.ContextInstance = new Context<AppCompatActivityContext, CoreContext>(this);

            this.ToolbarSettings = new ToolbarSettings();
            // -1 marks that no item position is set. Fragment initialization tests for a value of
            // zero or more.
            this.ItemPosition = -1;
        }

        /// <summary>
        /// Initializes the bindings.
        /// </summary>
        protected virtual void InitializeBindings()
        {

        }

        protected virtual void InitializeFragment()
        {
            // The extra is used as a key into NavigationTypes. The indexer is used rather than a
            // lookup, so a key that is not registered is not silently ignored here.
            var fragmentType = Intent.GetStringExtra(Constants.FragmentType);


            if (!string.IsNullOrEmpty(fragmentType))
                InitializeFragment(NavigationService.NavigationTypes[fragmentType]);
        }

        internal void InitializeFragment(Type viewModelType)
        {
            if (FragmentContainer == null)
                return;

            var navigationTarget = new NavigationTarget(viewModelType);

            // An ItemPosition of -1, the default from Initialize and from the missing Intent
            // extra, means no position. In that case no item position flag is passed to the
            // fragment.
            if (ItemPosition >= 0)
                navigationTarget.Parameter.AddPlatformFlag(Constants.ItemPositionFlag, ItemPosition);

            // The fragment is placed into this activity's container with the view model set
            // directly. It is kept off the navigation stack, so back navigation does not return to
            // it.
            var navigationOptions = new NavigationOptions
            {
                DirectlySetViewModel = true,
                FragmentContainerId = this.FragmentContainerId,
                DoNotAddToNavigationStack = true
            };

            Navigate(null, navigationTarget, navigationOptions);
        }

        protected virtual void InitializeFragmentContainer(ViewGroup fragmentContainer)
        {
        }

        public virtual void InitializeToolbar(Toolbar toolbar)
        {
            if (toolbar != null)
            {
                // The up button is enabled only when a toolbar exists. SupportActionBar is
                // available only after SetSupportActionBar has been called.
                SetSupportActionBar(toolbar);
                if (ShowActionBarUpButton)
                    SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            }
        }

        /// <summary>
        /// Initializes the view.
        /// </summary>
        protected virtual void InitializeView()
        {
            // A ContentLayoutId of zero or less skips SetContentView. This lets a subclass build
            // its content in some other way.
            if (ContentLayoutId > 0)
                SetContentView(ContentLayoutId);

            // Any exception from the lookup or from the InitializeFragmentContainer override is
            // swallowed. In that case FragmentContainer may stay null, and InitializeFragment then
            // does nothing.
            try
            {
                FragmentContainer = FindViewById<ViewGroup>(FragmentContainerId);
                InitializeFragmentContainer(FragmentContainer);
            }
            catch
            {
            }

            // Values that were set explicitly before this point are kept. Only unset values fall
            // back to the theme's primary color and to the action bar size converted from pixels
            // to dp.
            if (!ToolbarSettings.BackgroundColor.HasValue)
                ToolbarSettings.BackgroundColor = this.GetPrimaryColor();

            if (!ToolbarSettings.Size.HasValue)
                ToolbarSettings.Size = this.ConvertPixelToDp(this.GetActionBarSize());
        }

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        protected virtual void InitializeViewModel()
        {

        }

        /// <summary>
        /// When overridden in a derived class, it defines the entry point of navigation mechanism.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="navigationTarget">The navigation target.</param>
        /// <param name="navigationOptions">The navigation options.</param>
        public virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            this.GetViewContext<AppCompatActivityContext>().Navigate(sender, navigationTarget, navigationOptions);
        }

        ///<summary>
        ///Navigates to the specified target, given the navigation context to go back to.
        ///</summary>
        ///<param name="sender">The object who invokes the navigation.</param>
        ///<param name="navigationTarget">The target location where the navigation is supposed to be to.</param>
        ///<param name="navigationOptions">The navigation options.</param>
        ///<param name="navigationContext">The navigation context that a backward navigation is trying to go back to.</param>
        public virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext)
        {
            this.GetViewContext<AppCompatActivityContext>().Navigate(sender, navigationTarget, navigationOptions, navigationContext);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // The base call runs before the view context, so fragments get the result through the
            // support library before the context processes it.
            base.OnActivityResult(requestCode, resultCode, data);
            GetViewContext<AppCompatActivityContext>().OnActivityResult(requestCode, resultCode, data);
        }

        public async Task<Dictionary<string, bool>> CheckPermission(string[] permissions)
        {
            // Permission checks are delegated to the view context, cast to ActivityContext, which
            // needs this activity as the requester. Its results arrive through
            // OnRequestPermissionsResult.
            return await ((ActivityContext)GetViewContext<AppCompatActivityContext>()).CheckPermission(this, permissions);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // Only request code 1024 is routed to the view context. Any other code is left to the
            // base class.
            if (requestCode == 1024)
            {
                // An empty grantResults array, which happens when the request is interrupted,
                // produces no callback at all. The view context is not notified in that case.
                if (grantResults.Length > 0)
                {
                    var results = new Dictionary<string, bool>();
                    // This assumes permissions and grantResults have the same length. If a
                    // permission appears twice, the first result wins because later duplicates are
                    // skipped.
                    for (var i = 0; i < permissions.Length; i++)
                    {
                        var permission = permissions[i];
                        if (!results.ContainsKey(permission))
                        {
                            results.Add(permission, grantResults[i] == Permission.Granted);
                        }
                    }

                    GetViewContext<AppCompatActivityContext>().OnRequestPermission(results);
                }
            }

        }

        public override void OnBackPressed()
        {
            // A FragmentBase with DisableBackButton swallows the back press entirely. Neither the
            // view context nor the base class sees it.
            var fragment = this.Fragment as FragmentBase;
            if (fragment != null)
            {
                if (fragment.DisableBackButton)
                    return;
            }

            bool handled = false;
            var fragmentCompat = this.Fragment as IFragmentCompat;
            if (fragmentCompat != null)
            {
                // For a master-detail fragment, the contextual-menu state lives on the master. The
                // check below is therefore made against the master. If the master is not an
                // IFragmentCompat, the variable becomes null and this step is skipped.
                var masterDetailFragment = fragmentCompat as IMasterDetailFragment;
                if (masterDetailFragment != null)
                    fragmentCompat = masterDetailFragment.MasterFragment as IFragmentCompat;

                if (fragmentCompat != null && fragmentCompat.IsContextualMenu)
                {
                    // A back press while contextual mode is active only leaves that mode. It
                    // clears the flag, rebuilds the menu and resets the adapter's contextual
                    // selection, and it does not navigate back.
                    handled = true;
                    fragmentCompat.IsContextualMenu = false;

                    SupportActionBar.InvalidateOptionsMenu();


                    var recyclerViewFragment = fragmentCompat as IRecyclerViewFragment;
                    if (recyclerViewFragment != null)
                    {
                        var adapter = recyclerViewFragment.Adapter as RecyclerViewAdapter;
                        if (adapter != null)
                        {
                            adapter.ResetContextualAction();
                        }
                    }
                }
            }

            if (handled)
                return;

            // The view context gets the next chance to consume the press. The default activity
            // behavior, which finishes the activity, runs only when nothing above handled it.
            if (this.GetViewContext<AppCompatActivityContext>().OnBackPressed())
                return;

            base.OnBackPressed();
        }

        /// <summary>
        /// Creates android activity associated with this instance.
        /// </summary>
        /// <param name="bundle">The native bundle associated with this activity.</param>
        protected override void OnCreate(Bundle bundle)
        {
            // The base call has to run first because the rest of this method reads the Intent and
            // LastCustomNonConfigurationInstance and calls into the support action bar. If no
            // IApplicationService is registered, the view context relaunches the activity and
            // returns before any view model, binding or view setup runs.
            base.OnCreate(bundle);

            var viewContext = this.GetViewContext<AppCompatActivityContext>();
            if (ServiceProvider.GetService<IApplicationService>() == null)
            {
                viewContext.RelaunchActivity();
                return;
            }

            if (this.Intent != null)
                ItemPosition = this.Intent.GetIntExtra(Constants.ItemPositionFlag, -1);

            // Determine whether this instance is the new one or it is preserved in rotation.
            if (this.LastCustomNonConfigurationInstance != null)
            {
                viewContext.IsRotated = true;

                OnRotate();
            }

            // Initialize view model.
            if (ViewModelObject == null)
                InitializeViewModel();

            // Create the bindings for the active view model instance.
            // This is handled in the base class for any generic View
            // control defined in the application.
            // General view re-creation
            if (ViewModelObject != null)
            {
                // This subscription is removed only in OnViewModelDisposed. A view model supplied
                // by a subclass or through SetViewModel after this point is not subscribed here.
                ViewModelObject.PropertyChanged += OnViewModelPropertyChanged;
            }

            var coreContext = this.GetCoreContext<CoreContext>();

            //create bindings in the view
            coreContext.ImportFromBindingProvider();
            InitializeBindings();


            InitializeView();

            // On rotation the fragment is not created again, because the existing one is restored.
            // Creating it here as well would navigate a second fragment into the same container.
            if (!viewContext.IsRotated)
                InitializeFragment();

            // Notify the activity that it is initialized.
            OnViewInitialized();

            // Register all bindings for target views.
            coreContext.RegisterBindings();

            // If the activity is being re-created as a result of rotation, no need to 
            // re-include the extra view initialization steps
            if (!viewContext.IsRotated)
            {
                if (ShouldHandleNavigation)
                    viewContext.InitializeNavigation();
                OnViewNavigated();
            }

            OnViewCreated();
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            // This resets the rotation flag after OnCreate and the restore callbacks have
            // finished, so that a later OnCreate of a fresh instance is not treated as a rotation.
            this.GetViewContext<AppCompatActivityContext>().IsRotated = false;
        }

        /// <summary>
        /// When derived classes override this, they create the menu system.
        /// </summary>
        /// <returns>True to proceed with presenting the menu to the user. Return False otherwise.</returns>
        /// <param name="menu">The actual Java object associated with the menu on the native side.</param>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return this.GetViewContext<AppCompatActivityContext>().OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Performs final cleanup before an activity is destroyed.
        /// </summary>
        protected override void OnDestroy()
        {
            // The base OnDestroy runs before the view context's cleanup.
            base.OnDestroy();
            this.GetViewContext<AppCompatActivityContext>().OnDestroy();
        }

        protected virtual void OnFragmentAttached(IFragment fragment)
        {
            // The toolbars are reset before the view context handles the new fragment, so that the
            // incoming fragment starts from default toolbar state.
            if (Toolbar != null)
                Toolbar.Reset();

            if (CollapsingToolbar != null)
                CollapsingToolbar.Reset();

            if (CollapsingToolbarLayout != null)
                CollapsingToolbarLayout.Reset();

            this.GetViewContext<AppCompatActivityContext>().OnFragmentAttached(fragment);
        }

        protected virtual void OnFragmentDetached(IFragment fragment)
        {
            this.GetViewContext<AppCompatActivityContext>().OnFragmentDetached(fragment);
        }

        /// <summary>
        /// Performs the work that must happen when an Intent is delivered to a resuming activity.
        /// </summary>
        /// <param name="intent">The Intent that is delivered to the resuming activity.</param>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            this.GetViewContext<AppCompatActivityContext>().OnNewIntent(intent);
        }

        /// <summary>
        /// Optionally hook into the user selection activity mechanism in order to respond to specific menu items being selected.
        /// </summary>
        /// <returns><c>true</c>, to stop other views receiving the command, <c>false</c> if it should continue to be delivered.</returns>
        /// <param name="item">The item that was selected.</param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (this.GetViewContext<AppCompatActivityContext>().OnOptionsItemSelected(item))
                return true;

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Things that should be done when an activity is no longer visible to the user and another activity has been resumed.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            this.GetViewContext<AppCompatActivityContext>().OnPause();
        }

        /// <summary>
        /// Called when the current activity is being reinitialized from a previously saved state.
        /// </summary>
        protected virtual void OnRestoreCustomNonConfigurationInstance()
        {
            this.GetViewContext<AppCompatActivityContext>().OnRestoreCustomNonConfigurationInstance();
        }

        protected virtual void OnRestoreNonConfigurationInstance()
        {
            this.GetViewContext<AppCompatActivityContext>().OnRestoreNonConfigurationInstance();
        }

        /// <summary>
        /// Things that should be done when an activity is visible to the user, one that the user can interact with.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            this.GetViewContext<AppCompatActivityContext>().OnResume();
        }

        /// <summary>
        /// Called by the system when activity changing native configurations that are likely to cause a restart of the activity.
        /// </summary>
        /// <returns>An object representing the state of this instance.</returns>
        public override Java.Lang.Object OnRetainCustomNonConfigurationInstance()
        {
            return this.GetViewContext<AppCompatActivityContext>().OnRetainCustomNonConfigurationInstance();
        }

        protected virtual void OnRotate()
        {
            this.GetViewContext<AppCompatActivityContext>().OnRotate();
        }

        /// <summary>
        /// Things that should be done when an activity is no longer visible to the user.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            this.GetViewContext<AppCompatActivityContext>().OnStop();
        }

        protected virtual void OnViewCreated()
        {

        }

        protected virtual void OnViewDismissed(NavigationResult result)
        {
            this.GetViewContext<AppCompatActivityContext>().OnViewDismissed(result);
        }

        protected virtual void OnViewDisposed()
        {
            // During rotation the fragment reference is kept so the re-created activity can reuse
            // it. Otherwise the reference is dropped.
            if (!this.GetViewContext<AppCompatActivityContext>().IsRotating)
            {
                this.Fragment = null;
            }
        }

        protected virtual void OnViewInitialized()
        {
            // The settings are finalized before the factories read them. The same ToolbarId and
            // settings are used to create both Toolbar and CollapsingToolbar.
            this.ToolbarSettings.InitializeToolbarSettings(this);

            this.Toolbar = new ToolbarFactory().Create(this, this.ToolbarId, this.ToolbarSettings);
            this.CollapsingToolbar = new ToolbarFactory().Create(this, this.ToolbarId, this.ToolbarSettings);
            this.CollapsingToolbarLayout = new CollapsingToolbarFactory().Create(this, this.CollapsingToolbarLayoutId);
            this.InitializeToolbar(this.Toolbar);
            // Property sets are processed only after the toolbars exist, so sets that target them
            // can resolve.
            this.GetCoreContext<CoreContext>().ProcessPropertySets();
        }

        /// <summary>
        /// Callback method when the ViewModel is being disposed.
        /// </summary>
        protected virtual void OnViewModelDisposed()
        {
            if (ViewModelObject != null)
            {
                // The handler is always detached. The view model itself is disposed only when the
                // activity is not rotating, so that a view model kept across rotation survives.
                ViewModelObject.PropertyChanged -= OnViewModelPropertyChanged;

                if (!this.GetViewContext<AppCompatActivityContext>().IsRotating)
                    ViewModelObject.Dispose();
            }
        }

        /// <summary>
        /// Called for property changed events in the view model binding.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnViewModelPropertyChanged(e);
        }

        /// <summary>
        /// Called for property changed events in the view model binding.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // The null check covers property changes that arrive after Dispose has cleared
            // ContextInstance.
            var viewContext = this.GetViewContext<AppCompatActivityContext>();
            if (viewContext != null)
                viewContext.OnViewModelPropertyChanged(e);
        }

        protected virtual void OnViewModelResourcesChanged()
        {

        }

        protected virtual void OnViewNavigated()
        {

        }

        public void RegisterViewIdentifier(string id, object view)
        {
            this.GetCoreContext<CoreContext>().RegisterViewIdentifier(id, view);
        }

        protected virtual void RemoveFragment(IFragment fragment)
        {
            this.GetViewContext<AppCompatActivityContext>().RemoveFragment(fragment);
        }

        public void StartModalActivity(Intent intent, int requestCode, Action<object> callback)
        {
            ((ActivityContext)this.GetViewContext<AppCompatActivityContext>()).StartModalActivity(intent, requestCode, callback);
        }

        #region IViewContext Implementations

        object IViewContext.FindName(string name)
        {
            return this.FindName(name);
        }

        T IViewContext.FindName<T>(string name)
        {
            return this.FindName<T>(name);
        }

        #endregion

        #region IFragmentActivity Implementations

        IFragment IFragmentActivity.Fragment
        {
            get { return Fragment; }
            set { Fragment = value; }
        }

        int IFragmentActivity.FragmentContainerId
        {
            get { return FragmentContainerId; }
        }

        Type IActivity.GetActivityContainerType()
        {
            return typeof(AppCompatActivityContainer);
        }

        bool IFragmentActivity.HasPendingClose
        {
            get { return HasPendingClose; }
            set { HasPendingClose = value; }
        }

        string IActivity.Id
        {
            get { return Id; }
        }

        /// <summary>
        /// A null options bundle selects the overload without options.
        /// </summary>
        void IActivity.LaunchActivity(Intent intent, Bundle options)
        {
            if (options != null)
                this.StartActivity(intent, options);
            else
                this.StartActivity(intent);
        }

        void IActivity.LaunchActivityForResult(Intent intent, int requestCode, Bundle options)
        {
            if (options != null)
                this.StartActivityForResult(intent, requestCode, options);
            else
                this.StartActivityForResult(intent, requestCode);
        }

        int IActivity.MenuLayoutId
        {
            get { return MenuLayoutId; }
        }

        void IFragmentActivity.Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            this.Navigate(sender, navigationTarget, navigationOptions);
        }

        NavigationTarget IActivity.NavigationTarget
        {
            get { return NavigationTarget; }
            set { NavigationTarget = value; }
        }

        void IFragmentActivity.OnFragmentAttached(IFragment fragment)
        {
            OnFragmentAttached(fragment);
        }

        void IFragmentActivity.OnFragmentDetached(IFragment fragment)
        {
            OnFragmentDetached(fragment);
        }

        void IFragmentActivity.OnRestoreCustomNonConfigurationInstance()
        {
            OnRestoreCustomNonConfigurationInstance();
        }

        void IActivity.OnRestoreNonConfigurationInstance()
        {
            OnRestoreNonConfigurationInstance();
        }

        void IViewContext.OnViewDismissed(NavigationResult result)
        {
            OnViewDismissed(result);
        }

        void IActivity.OnViewDisposed()
        {
            OnViewDisposed();
        }

        void IActivity.OnViewModelDisposed()
        {
            OnViewModelDisposed();
        }

        void IActivity.OnViewModelResourcesChanged()
        {
            OnViewModelResourcesChanged();
        }

        void IActivity.SetViewModel(IViewModel viewModel)
        {
            ViewModelObject = viewModel;
        }

        void ISupportModalActivity.StartModalActivity(Intent intent, int requestCode, Action<object> callback)
        {
            StartModalActivity(intent, requestCode, callback);
        }

        ActivityState IFragmentActivity.State
        {
            get { return State; }
            set { State = value; }
        }

        public event EventHandler<DismissViewEventArgs> ViewDismissed;

        #endregion

        #region ISupportViewModel Implementations

        IViewModel ISupportViewModel.ViewModel
        {
            get { return ViewModelObject; }
        }

        public virtual TService GetService<TService>()
            where TService : class, IService
        {
            return ServiceProvider.GetService<TService>();
        }

        public virtual TService GetService<TService>(bool newInstance)
            where TService : class, IService
        {
            return ServiceProvider.GetService<TService>(newInstance);
        }

        #endregion

        #endregion
    }
}
