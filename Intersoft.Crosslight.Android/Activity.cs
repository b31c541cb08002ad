/*
 * A generic Android activity base that ties a view model of type TViewModel to its views through
 * binding contexts and drives both through the activity lifecycle. OnCreate restores state kept
 * across a configuration change, or creates a view model, and subscribes to its PropertyChanged.
 * It then imports bindings from an ImportBinding provider, runs the InitializeBindings hook, sets
 * the content view, applies pending property sets, registers everything with BindingManager and
 * reports the navigation to the caller's NavigationService. The class also forwards location
 * listener events to one callback, routes modal activity results, and looks up views by name
 * through a local cache first.
 */
#region Using Directives

using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Locations;
using Android.Runtime;

using Intersoft.Crosslight.ViewModels;
using Intersoft.Crosslight.Containers;

#endregion

namespace Intersoft.Crosslight.Android
{
    public abstract class Activity<TViewModel> : global::Android.App.Activity, IViewContext, ISupportViewModel, IActivity, ISupportModalActivity, IViewNotification, IServiceAccessor, ILocationListener, ISupportLocationResult where TViewModel : class, IViewModel
    {
        #region Private Fields

        /// <summary>
        /// -1 means no layout: InitializeView calls SetContentView only when ContentLayoutId
        /// differs from -1. Only the int constructor assigns this field.
        /// </summary>
        private readonly int contentLayoutId = -1;

        /// <summary>
        /// Stays empty until the Id getter first generates it. After a configuration change it is
        /// overwritten with the previous instance's id taken from ViewState.
        /// </summary>
        private string id;

        private TViewModel viewModel;

        /// <summary>
        /// Set in OnRetainNonConfigurationInstance. OnViewModelDisposed reads it so the view model
        /// handed to the next instance is detached but not disposed during OnDestroy.
        /// </summary>
        private bool isRotating = false;

        /// <summary>
        /// Set when this instance is rebuilt from a retained ViewState. OnCreate then skips
        /// InitializeNavigation and OnViewNavigated, so a configuration change is not reported as a
        /// new navigation.
        /// </summary>
        private bool isRotated = false;

        private bool isDisposed = false;

        /// <summary>
        /// Holds definitions that have no Binding. Their Source value is written once to the named
        /// view in ProcessPropertySets rather than being kept in sync.
        /// </summary>
        private List<BindingDefinition> pendingBindings;

        private LocationManager locationManager;

        /// <summary>
        /// Set by StartModalActivity and carried to the next instance through ViewState. While it
        /// is non-null, OnActivityResult hands every result to it, whatever the request code.
        /// </summary>
        private Action<object> modalCallback;

        private List<BindingContext> bindingContexts;

        /// <summary>
        /// Filled by RegisterViewIdentifier, read first by FindName, and cleared in OnDestroy.
        /// </summary>
        private Dictionary<string, object> namedViewCache;

        private TViewModel initialViewModel;

        private Action<LocationRequest, List<object>> locationCallback;

        /// <summary>
        /// Only stored and returned through IActivity.NavigationTarget.
        /// </summary>
        private NavigationTarget navigationTarget;

        #endregion

        #region Public Properties

        /// <summary>
        /// Generated once on first read as a GUID with its hyphens removed, giving 32 hex
        /// characters. NavigationService.PendingViewDismissal is checked against this value in
        /// OnRestart and OnResume.
        /// </summary>
        public string Id
        {
            get
            {
                if (string.IsNullOrEmpty(id))
                    id = Guid.NewGuid().ToString().Replace("-", "");

                return id;
            }
            private set
            {
                id = value;
            }
        }

        /// <summary>
        /// Assigned by InitializeViewModel, by restoring a ViewState, or through
        /// IActivity.SetViewModel. Those last two paths use an as-cast, so an object of the wrong
        /// type leaves this property null.
        /// </summary>
        public TViewModel ViewModel
        {
            get
            {
                return viewModel;
            }
            protected set
            {
                viewModel = value;
            }
        }

        protected bool IsRotating
        {
            get
            {
                return isRotating;
            }
            private set
            {
                isRotating = value;
            }
        }

        protected bool IsRotated
        {
            get
            {
                return isRotated;
            }
            private set
            {
                isRotated = value;
            }
        }

        protected bool IsDisposed
        {
            get
            {
                return isDisposed;
            }
            private set
            {
                isDisposed = value;
            }
        }

        #endregion

        #region Constructors

        protected Activity()
            : base()
        {
        }

        protected Activity(int contentLayoutId)
            : this()
        {
            this.contentLayoutId = contentLayoutId;
        }

        protected Activity(TViewModel viewModel)
            : this()
        {
            this.initialViewModel = viewModel;
        }

        /// <summary>
        /// Constructor the Xamarin.Android runtime uses to wrap an existing Java instance. Field
        /// initializers still run, so contentLayoutId stays -1.
        /// </summary>
        protected Activity(IntPtr intPtr, JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Every AddBinding overload only appends a context to BindingContexts. In this class the
        /// contexts reach BindingManager only in RegisterBindings, which OnCreate calls after
        /// InitializeBindings and InitializeView.
        /// </summary>
        public void AddBinding(View targetView, BindableProperty property, BindingDescription binding)
        {
            BindingContexts.Add(AndroidUtility.CreateBindingContext(targetView, property, binding));
        }

        /// <summary>
        /// The path overloads capture ViewModel as it is at the time of the call. When they are
        /// called from InitializeBindings, the view model created earlier in OnCreate is already in
        /// place.
        /// </summary>
        public void AddBinding(View targetView, BindableProperty property, string path)
        {
            BindingContexts.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, ViewModel)));
        }

        public void AddBinding(View targetView, BindableProperty property, string path, BindingMode mode)
        {
            BindingContexts.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, ViewModel, mode)));
        }

        /// <summary>
        /// The name overloads resolve the target by name through AndroidUtility. The name
        /// "ActionBar" gets special handling in RegisterBindings, which rebuilds that context
        /// around this.ActionBar.
        /// </summary>
        public void AddBinding(string targetViewName, BindableProperty property, BindingDescription binding)
        {
            BindingContexts.Add(AndroidUtility.CreateBindingContext(targetViewName, property, binding));
        }

        public void AddBinding(string targetViewName, BindableProperty property, string path)
        {
            BindingContexts.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, ViewModel)));
        }

        public void AddBinding(string targetViewName, BindableProperty property, string path, BindingMode mode)
        {
            BindingContexts.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, ViewModel, mode)));
        }

        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor on TViewModel and
        /// throws MissingMethodException otherwise. Override this method to build the view model in
        /// another way.
        /// </summary>
        protected virtual TViewModel CreateViewModel()
        {
            return Activator.CreateInstance(typeof(TViewModel)) as TViewModel;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads and processes bindings using attached binding provider.
        /// </summary>
        private void ImportFromBindingProvider()
        {
            // Attributes inherited from base classes count too, and only the first one found is
            // used.
            object[] attributes = this.GetType().GetCustomAttributes(typeof(ImportBindingAttribute), true);

            if (attributes.Length == 0)
                return;

            ImportBindingAttribute attr = attributes.ElementAt(0) as ImportBindingAttribute;

            if (attr != null)
            {
                // BindingType must have a parameterless constructor and implement
                // IBindingProvider. If the created object is not an IBindingProvider, nothing is
                // imported.
                IBindingProvider provider = Activator.CreateInstance(attr.BindingType) as IBindingProvider;

                if (provider != null)
                {
                    foreach (BindingDefinition def in provider.GetBindings())
                    {
                        // Each definition takes one of three routes: no Binding means a one-time
                        // property set, a TargetName means a name-based binding, and otherwise
                        // Target must be a View. Definitions whose Target is not a View are
                        // dropped without notice.
                        if (def.Binding == null)
                        {
                            this.PendingBindings.Add(def);
                        }
                        else if (!string.IsNullOrEmpty(def.TargetName))
                        {
                            this.AddBinding(def.TargetName, def.Property, def.Binding);
                        }
                        else
                        {
                            View view = def.Target as View;

                            if (view != null)
                                this.AddBinding(view, def.Property, def.Binding);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hook for subclasses to call AddBinding. It runs after the view model exists and provider
        /// bindings are imported, but before InitializeView sets the content view.
        /// </summary>
        protected virtual void InitializeBindings()
        {
        }

        /// <summary>
        /// Reads the caller id from the intent, with -1 when it is absent, and asks BindingManager
        /// for that caller's view context. If the caller's view model is INavigable, its
        /// NavigationService is told that plain or modal navigation started, depending on the modal
        /// flag extra. The cast to the concrete NavigationService throws if the service is another
        /// implementation.
        /// </summary>
        private void InitializeNavigation()
        {
            if (Intent != null)
            {
                bool isModalIntent = Intent.GetBooleanExtra(Constants.IsModalNavigationFlag, false);

                IViewContext caller = BindingManager.GetViewContext(Intent.GetIntExtra(Constants.CallerFlag, -1));
                ISupportViewModel vm = caller as ISupportViewModel;

                if (vm != null)
                {
                    INavigable navigableCaller = vm.ViewModel as INavigable;

                    if (navigableCaller != null)
                    {
                        // The match is on the exact type, so subclasses of EmptyViewModel are not
                        // replaced. When the caller holds an EmptyViewModel, this activity's own
                        // view model supplies the NavigationService instead.
                        if (navigableCaller.GetType() == typeof(EmptyViewModel))
                            navigableCaller = ViewModel as INavigable;

                        if (navigableCaller != null)
                        {
                            if (!isModalIntent)
                                ((NavigationService)navigableCaller.NavigationService).OnNavigationStarted(this);
                            else
                                ((NavigationService)navigableCaller.NavigationService).OnModalNavigationStarted(this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// By default, this method sets the content view to the default content layout id. If the content layout id is not set, this method has no effects.
        /// This method is called once for each created instance of this Activity.
        /// </summary>
        protected virtual void InitializeView()
        {
            if (ContentLayoutId != -1)
                SetContentView(ContentLayoutId);
        }

        #endregion

        #region Activity Lifecycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // When no IApplicationService is registered, none of this class's setup runs. The
            // package's launch activity is started with ClearTop and this activity finishes; if
            // the package has no launch intent, the method simply returns.
            if (ServiceProvider.GetService<IApplicationService>() == null)
            {
                base.OnCreate(savedInstanceState);

                if (this.BaseContext.PackageManager.GetLaunchIntentForPackage(this.BaseContext.PackageName) != null)
                {
                    Intent intent = (Intent)this.BaseContext.PackageManager.GetLaunchIntentForPackage(this.BaseContext.PackageName);
                    intent.AddFlags(ActivityFlags.ClearTop);
                    this.StartActivity(intent);
                    this.Finish();
                }

                return;
            }

            base.OnCreate(savedInstanceState);

            // A non-null LastNonConfigurationInstance means this instance is being recreated after
            // a configuration change. OnRotate restores ViewModel there, so the null check that
            // follows skips creating a new one.
            if (LastNonConfigurationInstance != null)
                OnRotate();

            // attach view model
            // the ViewModel is already set if OnRetainNonConfigurationInstance has been called
            if (this.ViewModel == null)
                this.InitializeViewModel();

            // if we have a ViewModel, attach our View (us - "Activity") to listen for property changes from it
            if (this.ViewModel != null)
                ((INotifyPropertyChanged)this.ViewModel).PropertyChanged += this.ViewModel_PropertyChanged;

            // sets up bindings
            this.ImportFromBindingProvider();
            // The order matters. Provider bindings and InitializeBindings fill BindingContexts,
            // InitializeView inflates the layout, and OnViewInitialized applies property sets that
            // need views findable by name. Only after all that does RegisterBindings hand the
            // contexts to BindingManager.
            this.InitializeBindings();

            // we finally create our View using ContentLayoutId
            this.InitializeView();

            this.OnViewInitialized();

            // re-register the view context for bindings
            this.RegisterBindings();

            // On a rotated recreation the caller's NavigationService is not notified again and
            // OnViewNavigated is skipped.
            if (!this.IsRotated)
            {
                this.InitializeNavigation();

                this.OnViewNavigated();
            }

            // Runs last on every creation, including recreation after a configuration change.
            this.OnViewCreated();
        }

        /// <summary>
        /// Copies the retained values into this instance first. The ViewState holder is disposed
        /// only after that, because the restore reads from it.
        /// </summary>
        protected virtual void OnRotate()
        {
            // attach
            this.OnRestoreNonConfigurationInstance();

            var viewState = LastNonConfigurationInstance as ViewState;

            if (viewState != null)
                viewState.Dispose();
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// If this activity's Id was queued for dismissal, the entry is removed and the activity
        /// finishes. OnResume repeats the check, and because the entry is removed here, only the
        /// first of the two callbacks acts.
        /// </summary>
        protected override void OnRestart()
        {
            base.OnRestart();
            if (NavigationService.PendingViewDismissal.Contains(this.Id))
            {
                NavigationService.PendingViewDismissal.Remove(this.Id);
                this.Finish();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (NavigationService.PendingViewDismissal.Contains(this.Id))
            {
                NavigationService.PendingViewDismissal.Remove(this.Id);
                this.Finish();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// Teardown order: the view model is detached, and disposed unless rotating. Then the
        /// bindings are unregistered and cleared, the name cache is cleared, and menu commands are
        /// unregistered. The field rather than the LocationManager property is checked, so no
        /// system service is fetched just to stop updates. OnViewDisposed runs before the Java peer
        /// is disposed.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            this.OnViewModelDisposed();
            this.UnregisterBindings();
            this.NamedViewCache.Clear();
            MenuCommandManager.Unregister(this);
            if (locationManager != null)
                locationManager.RemoveUpdates(this);
            this.OnViewDisposed();
            base.Dispose();
        }

        /// <summary>
        /// IsRotated becomes true even when the retained object is not a ViewState. In that case
        /// Id, ViewModel and the modal callback keep their current values.
        /// </summary>
        public virtual void OnRestoreNonConfigurationInstance()
        {
            this.IsRotated = true;

            var viewState = LastNonConfigurationInstance as ViewState;

            if (viewState != null)
            {
                this.Id = viewState.Id;
                this.ViewModel = viewState.ViewModel as TViewModel;
                this.modalCallback = viewState.ModalCallback;
            }
        }

        /// <summary>
        /// Marks the instance as rotating so OnDestroy will not dispose the view model passed
        /// along. Subclasses can return a derived ViewState from CreateViewState to carry more
        /// state. A null return means nothing is retained.
        /// </summary>
        public override Java.Lang.Object OnRetainNonConfigurationInstance()
        {
            this.IsRotating = true;
            ViewState viewState = this.CreateViewState();

            if (viewState != null)
            {
                viewState.Id = this.Id;
                viewState.ViewModel = this.ViewModel;
                viewState.ModalCallback = this.modalCallback;
            }

            return viewState;
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
        }

        /// <summary>
        /// IsDisposed is set only after the base disposal finishes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            this.IsDisposed = true;
        }

        #endregion

        #region Protected Virtual Methods

        protected virtual void InitializeViewModel()
        {
            this.ViewModel = this.CreateViewModel();
        }

        protected virtual void OnViewNavigated()
        {
        }

        /// <summary>
        /// Always unsubscribes the handler attached in OnCreate. The view model is disposed only
        /// when this instance is not handing it to a successor during a configuration change.
        /// </summary>
        protected virtual void OnViewModelDisposed()
        {
            if (this.ViewModel != null)
            {
                // detach view model
                ((INotifyPropertyChanged)this.ViewModel).PropertyChanged -= this.ViewModel_PropertyChanged;

                if (!this.isRotating)
                    this.ViewModel.Dispose();
            }
        }

        protected virtual void OnViewDisposed()
        {
        }

        /// <summary>
        /// Invoked when a property has changed in the ViewModel.
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs">PropertyChangedEventArgs</see> instance containing the event data.</param>
        protected virtual void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // Only the "Resources" property name is dispatched further, so overrides should call
            // this base method to keep OnViewModelResourcesChanged working.
            if (e.PropertyName == "Resources")
            {
                this.OnViewModelResourcesChanged();
            }
        }

        protected virtual void OnViewModelResourcesChanged()
        {
        }

        /// <summary>
        /// Called from OnRetainNonConfigurationInstance, which fills in Id, ViewModel and the modal
        /// callback on whatever object this returns.
        /// </summary>
        protected virtual ViewState CreateViewState()
        {
            return new ViewState();
        }

        #endregion

        #region Event Handlers

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnViewModelPropertyChanged(e);
        }

        #endregion

        #region IActivity Implementation

        int IActivity.MenuLayoutId
        {
            get { return this.MenuLayoutId; }
        }

        void IActivity.SetViewModel(IViewModel viewModel)
        {
            this.ViewModel = viewModel as TViewModel;
        }

        void IActivity.OnViewDisposed()
        {
            this.OnViewDisposed();
        }

        void IActivity.OnViewModelDisposed()
        {
            this.OnViewModelDisposed();
        }

        void IActivity.OnViewModelResourcesChanged()
        {
            this.OnViewModelResourcesChanged();
        }

        void IActivity.OnRestoreNonConfigurationInstance()
        {
            this.OnRestoreNonConfigurationInstance();
        }

        void IActivity.LaunchActivity(Intent intent, Bundle options)
        {
            this.StartActivity(intent);
        }

        void IActivity.LaunchActivityForResult(Intent intent, int requestCode, Bundle options)
        {
            this.StartActivityForResult(intent, requestCode);
        }

        /// <summary>
        /// Every call throws NotSupportedException.
        /// </summary>
        Type IActivity.GetActivityContainerType()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region ILocationListener Implementation

        /// <summary>
        /// Fetched lazily from the system service. It is null if the service is unavailable or not
        /// a LocationManager, and callers here check for that.
        /// </summary>
        public LocationManager LocationManager
        {
            get
            {
                if (locationManager == null)
                    locationManager = this.GetSystemService(Context.LocationService) as LocationManager;

                return locationManager;
            }
        }

        public Action<LocationRequest, List<object>> LocationCallback
        {
            get
            {
                return locationCallback;
            }
            set
            {
                locationCallback = value;
            }
        }

        /// <summary>
        /// Works as a one-shot request: after the first non-null fix is passed to LocationCallback
        /// as a one-element list, updates are removed. A null location shows a toast instead, when
        /// a presenter service and toast presenter are available.
        /// </summary>
        public void OnLocationChanged(global::Android.Locations.Location location)
        {
            if (location != null)
            {
                if (LocationCallback != null)
                {
                    LocationCallback(LocationRequest.Location, new List<object>() { location });
                }

                if (LocationManager != null)
                    LocationManager.RemoveUpdates(this);
            }
            else
            {
                IPresenterService presenterService = ServiceProvider.GetService<IPresenterService>();

                if (presenterService != null)
                {
                    IToastPresenter presenter = presenterService.GetPresenter<IToastPresenter>() as IToastPresenter;

                    if (presenter != null)
                    {
                        presenter.SetOwner(this);
                        presenter.Show("Unabled to retrieve location.");
                    }
                }
            }
        }

        /// <summary>
        /// The callback receives the provider name as the only list element.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
            if (LocationCallback != null)
            {
                LocationCallback(LocationRequest.OnProviderDisabled, new List<object>() { provider });
            }
        }

        public void OnProviderEnabled(string provider)
        {
            if (LocationCallback != null)
            {
                LocationCallback(LocationRequest.OnProviderEnabled, new List<object>() { provider });
            }
        }

        /// <summary>
        /// The list holds provider, status and extras, in that order.
        /// </summary>
        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            if (LocationCallback != null)
            {
                LocationCallback(LocationRequest.OnStatusChanged, new List<object>() { provider, status, extras });
            }
        }

        /// <summary>
        /// Replaces any earlier callback, so only one receiver exists at a time. minTime is in
        /// milliseconds and minDistance in metres, as the Android API defines. Even with 0 and 0,
        /// delivery stops after the first fix because OnLocationChanged removes the updates.
        /// </summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, Action<LocationRequest, List<object>> locationCallback)
        {
            this.LocationCallback = locationCallback;

            if (LocationManager != null)
            {
                LocationManager.RequestLocationUpdates(provider, minTime, minDistance, this);
            }
        }

        #endregion

        #region Menu Related

        protected virtual int ContentLayoutId
        {
            get { return this.contentLayoutId; }
        }

        /// <summary>
        /// 0 means no menu: OnCreateOptionsMenu then returns false and inflates nothing.
        /// </summary>
        protected virtual int MenuLayoutId
        {
            get { return 0; }
        }

        protected virtual bool ShowActionBarUpButton
        {
            get { return false; }
        }

        /// <summary>
        /// When a menu is inflated, it is registered with MenuCommandManager so
        /// OnOptionsItemSelected can route item clicks to commands. OnDestroy unregisters it.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (this.MenuLayoutId > 0)
            {
                MenuInflater.Inflate(this.MenuLayoutId, menu);
                MenuCommandManager.Register(this, menu);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Forwards the new intent to a registered IPushNotificationDelegate. Any exception from
        /// resolving or handling it is swallowed, so a failure here is silent.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            try
            {
                if (IocContainer.Current.CanResolve(typeof(IPushNotificationDelegate)))
                {
                    IPushNotificationDelegate notificationDelegate = IocContainer.Current.Resolve<IPushNotificationDelegate>();

                    if (notificationDelegate != null)
                        notificationDelegate.OnNotificationReceived(intent);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The Home (up) item finishes the activity, but the item is still passed to
        /// MenuCommandManager and to the base handler afterwards.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Handle item selection
            if (item.ItemId == global::Android.Resource.Id.Home)
                this.Finish();

            MenuCommandManager.ExecuteCommand(this, item);

            return base.OnOptionsItemSelected(item);
        }

        #endregion

        #region Navigation Related

        protected virtual void OnViewCreated()
        {
        }

        /// <summary>
        /// This method is called when the current view is dismissed with result.
        /// </summary>
        /// <param name="result">The result of the navigation.</param>
        internal void OnViewDismissed(NavigationResult result)
        {
            // On a user dismissal, Ok and a NavigationResultIntent are set as the result, so the
            // caller's OnActivityResult can read the NavigationResult from it. A programmatic
            // dismissal sets no result and turns off the transition animation by passing 0 for
            // both animations.
            if (!result.IsProgrammaticDismissed)
            {
                this.SetResult(Result.Ok, new NavigationResultIntent(result));
                this.Finish();
            }
            else
            {
                this.OverridePendingTransition(0, 0);

                this.Finish();
            }
        }

        /// <summary>
        /// This method should be called after complete initialization of the view.
        /// </summary>
        protected virtual void OnViewInitialized()
        {
            this.ProcessPropertySets();

            if (this.ShowActionBarUpButton)
            {
                if (this.ActionBar != null)
                    this.ActionBar.SetDisplayHomeAsUpEnabled(true);
            }
        }

        private void ProcessPropertySets()
        {
            // Views are looked up with FindName, so this must run after InitializeView. A
            // definition whose view is not found is skipped.
            foreach (BindingDefinition def in this.PendingBindings)
            {
                View target = this.FindName<View>(def.TargetName);

                if (target != null)
                    target.SetPropertyValue(def.Property, def.Source);
            }
        }

        /// <summary>
        /// This method will be called by the base class when the container is about to register its bindings. 
        /// Subclasses should override this method to register their other Views as bindable elements.
        /// </summary>
        internal virtual void RegisterBindings()
        {
            // Contexts whose binding has no source get the current ViewModel as their source
            // before they are registered.
            foreach (BindingContext b in this.BindingContexts)
            {
                if (b.Binding.Source == null)
                    b.Binding.Source = this.ViewModel;

                // A context named "ActionBar" is not registered as stored. A new context targeting
                // this.ActionBar is built and registered instead, and it is skipped when the
                // activity has no action bar.
                if (b.TargetName != "ActionBar")
                {
                    BindingManager.Register(this, b);
                }
                else
                {
                    if (this.ActionBar != null)
                    {
                        BindingContext context = AndroidUtility.CreateBindingContext(this.ActionBar, b.Property, b.Binding);

                        BindingManager.Register(this, context);
                    }
                }
            }

            // Registers the activity itself after all of its contexts.
            BindingManager.Register(this);
        }

        /// <summary>
        /// This method will be called by the base class when the container is about to unregister its bindings.
        /// Subclasses should override this method to unregister other object that they registered in RegisterBindings.
        /// </summary>
        internal virtual void UnregisterBindings()
        {
            foreach (BindingContext b in this.BindingContexts)
            {
                BindingManager.Unregister(this, b);
            }

            BindingManager.Unregister(this);
            // Clearing means a later RegisterBindings call would register nothing until AddBinding
            // is called again.
            this.BindingContexts.Clear();
        }

        /// <summary>
        /// Registers an object to be available by its identifier.
        /// </summary>
        /// <param name="id">The identifier is registered for this object.</param>
        /// <param name="view">The object is registered.</param>
        public void RegisterViewIdentifier(string id, object view)
        {
            // Dictionary.Add throws ArgumentException on a duplicate id and ArgumentNullException
            // on a null id.
            this.NamedViewCache.Add(id, view);
        }

        /// <summary>
        /// Reinitializes a binding which was already registered before by name and property.
        /// </summary>
        /// <param name="targetViewName">The name of the target view.</param>
        /// <param name="property">The bound property.</param>
        public void ReinitializeBinding(string targetViewName, BindableProperty property)
        {
            // Only the first context matching both the name and the property is reinitialized;
            // nothing happens when none matches.
            var binding = this.BindingContexts.FirstOrDefault(o => o.TargetName == targetViewName && o.Property == property);

            if (binding != null)
                BindingManager.InitializeBindingContext(binding);
        }

        #endregion

        #region Private Properties

        private List<BindingDefinition> PendingBindings
        {
            get
            {
                if (this.pendingBindings == null)
                    this.pendingBindings = new List<BindingDefinition>();

                return this.pendingBindings;
            }
        }

        private List<BindingContext> BindingContexts
        {
            get
            {
                if (this.bindingContexts == null)
                    this.bindingContexts = new List<BindingContext>();

                return this.bindingContexts;
            }
        }

        private Dictionary<string, object> NamedViewCache
        {
            get
            {
                if (this.namedViewCache == null)
                    this.namedViewCache = new Dictionary<string, object>();

                return this.namedViewCache;
            }
        }

        #endregion

        #region ISupportModalActivity Implementation

        NavigationTarget IActivity.NavigationTarget
        {
            get
            {
                return navigationTarget;
            }
            set
            {
                this.navigationTarget = value;
            }
        }

        IViewModel ISupportViewModel.ViewModel
        {
            get
            {
                return this.ViewModel;
            }
        }

        /// <summary>
        /// The callback stays set until it is replaced. OnActivityResult then calls it for results
        /// of any request code, including ones not started here.
        /// </summary>
        public void StartModalActivity(Intent intent, int requestCode, Action<object> callback)
        {
            this.modalCallback = callback;

            this.StartActivityForResult(intent, requestCode);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // For request code 1100 with an INavigable view model, an Ok result is resolved from a
            // NavigationResultIntent when present, or else from the static
            // NavigationService.ModalNavigationResult. That static is then cleared. Any other
            // result code is reported as a Failure result.
            if (requestCode == 1100)
            {
                INavigable navigable = this.ViewModel as INavigable;

                if (navigable != null)
                {
                    NavigationService navService = navigable.NavigationService as NavigationService;

                    if (navService != null)
                    {
                        if (resultCode == Result.Ok)
                        {
                            NavigationResult modalNavResult = NavigationService.ModalNavigationResult;

                            if (data is NavigationResultIntent)
                                modalNavResult = ((NavigationResultIntent)data).Result;

                            if (modalNavResult != null)
                                navService.OnModalNavigationFinished(modalNavResult);

                            NavigationService.ModalNavigationResult = null;
                        }
                        else
                        {
                            navService.OnModalNavigationFinished(new NavigationResult(NavigationResultAction.Failure));
                        }
                    }
                }
            }

            if (this.modalCallback != null)
            {
                // For example, a modal closed with Back usually returns Canceled with null data.
                // The activity's own Intent is then used, and it receives the RequestCode extra
                // and IsCancelled set to true before the callback is called.
                if (data == null)
                    data = this.Intent;

                data.PutExtra(Constants.RequestCode, requestCode);
                data.PutExtra(Constants.IsCancelled, resultCode == Result.Canceled);

                this.modalCallback(data);
            }
            else
            {
                base.OnActivityResult(requestCode, resultCode, data);
            }
        }

        #endregion

        #region IViewAction and Associated Members

        IViewContext ISupportViewModel.View
        {
            get
            {
                return this;
            }
        }

        public event EventHandler<DismissViewEventArgs> ViewDismissed;

        public override void OnBackPressed()
        {
            base.OnBackPressed();

            // After the base handling, when IsRootView reports true, the whole task is also moved
            // to the background.
            if (this.IsRootView())
                this.MoveTaskToBack(true);
        }

        void IViewContext.OnViewDismissed(NavigationResult result)
        {
            this.OnViewDismissed(result);
        }

        #endregion

        #region IServiceAccessor Implementation

        /// <summary>
        /// Both overloads delegate to ServiceProvider and are virtual so a subclass can supply its
        /// own services.
        /// </summary>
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

        #region Intersoft.Crosslight.Android.IViewContext Implementation

        /// <summary>
        /// A name missing from the cache, or cached with a null value, falls back to IViewService.
        /// That service must be registered, or the call on its result fails.
        /// </summary>
        public object FindName(string name)
        {
            object viewObj = null;

            if (this.NamedViewCache.ContainsKey(name))
                viewObj = this.NamedViewCache[name];

            if (viewObj == null)
                viewObj = this.GetService<IViewService>().FindName(this, name);

            return viewObj;
        }

        /// <summary>
        /// The as-cast means a view of the wrong type returns null, just like a name that is not
        /// found.
        /// </summary>
        public T FindName<T>(string name) where T : class
        {
            return this.FindName(name) as T;
        }

        #endregion
    }
}
