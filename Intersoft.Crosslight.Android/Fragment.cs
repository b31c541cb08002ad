using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using AAV = Android.Views;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Locations;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents the Android fragment with the functionalities for CrossUI.
    /// </summary>
    /// <typeparam name="TViewModel">The ViewModel's type for the fragment.</typeparam>
    public abstract class Fragment<TViewModel> : global::Android.Support.V4.App.Fragment, IFragment, IViewContext, ISupportViewModel, IServiceAccessor, ILocationListener, ISupportLocationResult, ISupportMasterDetail
        where TViewModel : class, IViewModel
    {
        /// <summary>
        /// -1 marks that no content layout was passed to the constructor.
        /// </summary>
        private readonly int contentLayoutId = -1;
        private TViewModel viewModel = default(TViewModel);

        private bool isRotating = false,
                     isRotated = false,
                     isDisposed = false,
                     isNavigating = false;

        private AAV.LayoutInflater layoutInflater;
        private List<BindingDefinition> propertySets = null;
        private bool isNavigationInitialized = false;
        private LocationManager locationManager;
        private List<BindingContext> registeredBindings = null;
        private Dictionary<string, object> viewIdentifiers = null;
        private TViewModel viewModelParameter = null;
        private Action<LocationRequest, List<object>> locationRequestCallback;
        private INavigable navigationInitiator;
        private bool isMasterFragmentInternal = false;
        private NavigationTarget navigationTarget = null;
        private NavigationItem navigationItem = null;
        private Type dialogPresenterType = null;
        private Action<IContentPresenterSettings> dialogPresenterSettingsCallback = null;
        private bool shouldNotDispose = false;

        /// <summary>
        /// Gets the ViewModel associated with this fragment.
        /// </summary>
        public TViewModel ViewModel
        {
            get { return viewModel; }
            protected set { viewModel = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the device's hardware or configureation has changed or not.
        /// </summary>
        protected bool IsRotating
        {
            get { return isRotating; }
            private set { isRotating = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the device's hardware or configureation has rotated or not.
        /// </summary>
        protected bool IsRotated
        {
            get { return isRotated; }
            private set { isRotated = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the source object is disposed or not.
        /// </summary>
        protected bool IsDisposed
        {
            get { return isDisposed; }
            private set { isDisposed = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the fragment should handle the navigation or not.
        /// </summary>
        protected virtual bool ShouldHandleNavigation
        {
            get { return true; }
        }

        #region App state related methods

        /// <summary>
        /// Called when the fragment is attached to a new containing context.
        /// </summary>
        /// <param name="activity"></param>
        public override void OnAttach(Activity activity)
        {
            base.OnAttach(activity);
        }

        /// <summary>
        /// Called to do initial creation of the fragment.
        /// </summary>
        /// <param name="savedInstanceState"></param>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Called immediately after onCreateView has returned, but before any saved state has been restored in to the view.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="savedInstanceState"></param>
        public override void OnViewCreated(AAV.View view, Bundle savedInstanceState)
        {
            // The order of these steps matters. A view model restored after rotation or set by the
            // navigator is kept. Imported bindings are collected before InitializeBindings so
            // overrides can add to them. Property sets are applied in OnViewInitialized, before
            // RegisterBindings attaches the bindings.
            base.OnViewCreated(view, savedInstanceState);

            if (IsRotated)
                OnRotate();

            // view model default initialization
            if (ViewModel == null)
            {
                InitializeViewModel();
            }

            // attach the view model to listen to any view model related event/notification
            if (ViewModel != null)
                ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);

            // import binding from the binding provider
            ImportFromBindingProvider();

            // initialize binding information
            InitializeBindings();

            // initialize view's components
            InitializeView();

            /* called after view is initialized */
            OnViewInitialized();

            // register bindings
            RegisterBindings();

            // navigation handling
            // it will trigger navigation only if this view model is the parent's selected view model (for parents with viewpager)
            var parentFragment = ParentFragment as IViewPagerFragment;
            var parentActivity = Activity as IViewPagerActivity;

            // Inside a view pager, only the page whose view model is the selected one starts
            // navigation, so pages created in the background stay idle. A standalone fragment
            // navigates only when it was not restored after rotation.
            if (parentFragment != null)
            {
                if (parentFragment.GetSelectedViewModel() == ViewModel)
                    PerformNavigation();
            }
            else if (parentActivity != null)
            {
                if (parentActivity.GetSelectedViewModel() == ViewModel)
                    PerformNavigation();
            }
            else if (!IsRotated)
                    PerformNavigation();

            /* called after view creation is done */
            OnViewCreated();
        }

        private void PerformNavigation()
        {
            if (ShouldHandleNavigation)
                InitializeNavigation();

            OnViewNavigated();
        }

        /// <summary>
        /// Resets the once-only guard and runs navigation again. When no initiator was attached,
        /// the view model of a view-pager parent fragment or activity is used as the initiator.
        /// </summary>
        public void ForceNavigation()
        {
            isNavigationInitialized = false;

            if (NavigationInitiator == null)
            {
                var parentFragment = ParentFragment as IViewPagerFragment;
                var parentActivity = Activity as IViewPagerActivity;

                if (parentFragment != null)
                    NavigationInitiator = ((ISupportViewModel)parentFragment).ViewModel as INavigable;
                else if (parentActivity != null)
                    NavigationInitiator = ((ISupportViewModel)parentActivity).ViewModel as INavigable;
            }

            PerformNavigation();
        }

        /// <summary>
        /// Called when the device's hardware or configurations has changed
        /// </summary>
        protected virtual void OnRotate()
        {
        }

        /// <summary>
        /// Called when the Fragment is visible to the user.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// Called when the fragment is visible to the user and actively running.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// Called when the fragment is no longer in focus, but its state remains livng.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Called when the fragment's state is no longer visible to the user.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// Called when the the fragment's view is being removed.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();

            // The property-changed handler is detached before the bindings are torn down. This
            // keeps the view model from calling into a fragment whose view is gone.
            OnViewModelDisposed();

            UnregisterBindings();

            // Identifiers are cleared so the next view can register the same ids again.
            // Dictionary.Add throws on a duplicate key.
            ViewIdentifiers.Clear();

            MenuCommandManager.Unregister(this);

            OnViewDisposed();
        }

        /// <summary>
        /// Called when the fragment is no longer in use.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();

            if (locationManager != null)
                locationManager.RemoveUpdates(this);
        }

        /// <summary>
        /// Dispose the fragment.
        /// </summary>
        public virtual void DisposeFragment()
        {
            // A view model shared with the hosting activity or the parent fragment is left alive,
            // because that owner still uses it. Only a view model owned by this fragment is
            // disposed.
            var shouldDisposeViewModel = true;
            var fragmentActivity = Activity as IFragmentActivity;

            if (fragmentActivity != null && fragmentActivity.ViewModel == ViewModel)
                shouldDisposeViewModel = false;

            var parentFragment = ParentFragment as IFragment;

            if (parentFragment != null && parentFragment.ViewModel == ViewModel)
                shouldDisposeViewModel = false;

            if (shouldDisposeViewModel)
                ViewModel.Dispose();

            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            IsDisposed = true;
        }

        #endregion

        #region Rotation related methods

        /// <summary>
        /// Restores any non-configuration instance data that was previously 
        /// returned by OnRetainNonConfigurationInstance()
        /// </summary>
        protected virtual void OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            // Marked as rotated even when no state was retained. OnViewCreated then skips the
            // standalone navigation and nested fragment creation.
            IsRotated = true;

            if (viewState != null)
            {
                ViewModel = viewState.ViewModel as TViewModel;

                navigationTarget = viewState.NavigationTarget;
                navigationItem = viewState.NavigationItem;
            }
        }

        /// <summary>
        /// Retains a ViewState object during a configuration change.
        /// </summary>
        /// <returns></returns>
        protected virtual ViewState OnRetainNonConfigurationInstance()
        {
            // Set before the state is captured, so the fragment can tell a configuration change
            // from a real teardown.
            IsRotating = true;

            ViewState viewState = CreateViewState();

            if (viewState != null)
            {
                viewState.ViewModel = ViewModel;
                viewState.NavigationTarget = navigationTarget;
                viewState.NavigationItem = navigationItem;
            }

            return viewState;
        }

        /// <summary>
        /// Initializes a ViewModel when no ViewModel has been initialized or instantiated.
        /// </summary>
        protected virtual void InitializeViewModel()
        {
            // A child view model gets its parent from the parent fragment first, then from the
            // activity. It gets none if neither exposes a view model.
            ViewModel = CreateViewModel();

            IChildViewModel childViewModel = ViewModel as IChildViewModel;

            if (childViewModel != null)
            {
                ISupportViewModel parent = null;

                if (ParentFragment != null)
                    parent = ParentFragment as ISupportViewModel;

                if (parent == null)
                    parent = Activity as ISupportViewModel;

                if (parent != null)
                    childViewModel.ParentViewModel = parent.ViewModel;
            }
        }

        protected virtual void OnViewNavigated()
        {
        }

        /// <summary>
        /// Called when the ViewModel is disposed.
        /// </summary>
        protected virtual void OnViewModelDisposed()
        {
            if (ViewModel != null)
                ViewModel.PropertyChanged -= new PropertyChangedEventHandler(ViewModel_PropertyChanged);
        }

        protected virtual void OnViewDisposed()
        {
        }

        /// <summary>
        /// Called when a property of the ViewModel has changed.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Resources":
                    OnViewModelResourcesChanged();
                    break;
            }
        }

        /// <summary>
        /// Called after the view model's resources has changed.
        /// </summary>
        protected virtual void OnViewModelResourcesChanged()
        {
        }

        /// <summary>
        /// Creates the ViewState that will be retained when the device's hardware or configuration changes.
        /// </summary>
        /// <returns></returns>
        protected virtual ViewState CreateViewState()
        {
            return new ViewState();
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnViewModelPropertyChanged(e);
        }

        #endregion

        #region IFragment Members

        int IFragment.MenuLayoutId
        {
            get { return MenuLayoutId; }
        }

        int IFragment.IconId
        {
            get { return IconId; }
        }

        string IFragment.Title
        {
            get { return Title; }
        }

        /// <summary>
        /// Shared element transitions are not supported by this fragment type.
        /// </summary>
        List<int> IFragment.SourceSharedElementIds
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        List<int> IFragment.TargetSharedElementIds
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        Dictionary<string, AAV.View> IFragment.SourceSharedElements
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        Dictionary<string, AAV.View> IFragment.TargetSharedElements
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        void IFragment.OnViewDisposed()
        {
            OnViewDisposed();
        }

        void IFragment.OnViewModelDisposed()
        {
            OnViewModelDisposed();
        }

        /// <summary>
        /// Gets or sets whether the fragment is in the navigation process or not.
        /// </summary>
        bool IFragment.IsNavigating { get { return IsNavigating; } set { IsNavigating = value; } }
        internal bool IsNavigating { get { return isNavigating; } set { isNavigating = value; } }

        Bundle IFragment.Arguments { get { return Arguments; } set { Arguments = value; } }

        void IFragment.NavigateBack(NavigationContext navigationContext, NavigationOptions navigationOptions)
        {
            var fragment = navigationContext.Fragment;

            // Nothing happens without a positive container id. Otherwise the target fragment
            // replaces the container content and becomes the master when this is a master-detail
            // fragment.
            if (navigationOptions.FragmentContainerId > 0)
            {
                var fTransaction = ChildFragmentManager.BeginTransaction();

                fTransaction.Replace(navigationOptions.FragmentContainerId, fragment as global::Android.Support.V4.App.Fragment);
                fTransaction.Commit();

                var masterDetailFragment = this as IMasterDetailFragment;

                if (masterDetailFragment != null)
                    masterDetailFragment.MasterFragment = fragment;

                fragment.OnAttached(navigationContext.Sender);
            }
        }

        /// <summary>
        /// Navigation is handled here only when the target type resolves to a fragment view that is
        /// neither an Activity nor a master-detail fragment. For any other target this method
        /// returns without acting.
        /// </summary>
        void IFragment.Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            var fTransaction = ChildFragmentManager.BeginTransaction();

            if (fTransaction != null && navigationTarget != null)
            {
                if (navigationTarget.Type != null)
                {
                    var viewType = ApplicationManager.FindViewContextType(navigationTarget, new Type[] { typeof(Activity), typeof(IMasterDetailFragment) }, true);

                    if (viewType != null)
                    {
                        var nested = false;
                        var view = Activator.CreateInstance(viewType) as IFragment;

                        if (view != null)
                        {
                            if (navigationOptions != null && navigationOptions.DirectlySetViewModel)
                                view.SetViewModel(ViewModel);

                            if (NestedFragments != null)
                            {
                                // Looks up the frame that hosts the target type among the nested
                                // fragments. For a self navigation with no positive id, the id of
                                // this fragment's parent view is used, so the new fragment
                                // replaces this one in place.
                                int resId = NestedFragments.ContainsKey(navigationTarget.Type) ? NestedFragments[navigationTarget.Type] : 0;

                                if (resId <= 0 && navigationOptions != null && navigationOptions.IsSelfNavigation && View != null && View.Parent != null)
                                {
                                    AAV.View frame = View.Parent as AAV.View;

                                    if (frame != null)
                                        resId = frame.Id;
                                }

                                if (resId > 0)
                                {
                                    fTransaction.Replace(resId, view as global::Android.Support.V4.App.Fragment);
                                    fTransaction.SetCustomAnimations(Resource.Animation.transition_leftright, Resource.Animation.transition_rightleft);
                                    fTransaction.Commit();
                                    nested = true;
                                }
                            }
                            else if (navigationOptions != null && navigationOptions.FragmentContainerId > 0)
                            {
                                var masterDetailFragment = this as IMasterDetailFragment;

                                fTransaction.Replace(navigationOptions.FragmentContainerId, view as global::Android.Support.V4.App.Fragment);
                                fTransaction.Commit();

                                // For a self navigation, the new fragment becomes the master. The
                                // old master's list selection is cleared so that no item stays
                                // highlighted for the replaced list.
                                if (masterDetailFragment != null)
                                {
                                    if (navigationOptions.IsSelfNavigation)
                                    {
                                        var masterFragment = masterDetailFragment.MasterFragment;

                                        if (masterFragment != null)
                                        {
                                            var listViewModel = masterFragment.ViewModel as IListViewModel;

                                            if (listViewModel != null)
                                                listViewModel.SelectedItem = null;
                                        }

                                        masterDetailFragment.MasterFragment = view;

                                        var fragment = view as ISupportMasterDetail;

                                        if (fragment != null)
                                            fragment.IsMasterFragment = true;
                                    }
                                    else
                                    {
                                        // The previous detail is disposed later on the UI thread,
                                        // after the transaction has run. It is skipped if it is
                                        // again the current detail by then, for example after
                                        // navigating back to the same instance.
                                        var detailFragment = masterDetailFragment.DetailFragment;

                                        masterDetailFragment.DetailFragment = view;

                                        GetService<IViewService>().RunOnUIThread(() =>
                                        {
                                            if (detailFragment != null && detailFragment != masterDetailFragment.DetailFragment)
                                                detailFragment.DisposeFragment();
                                        });
                                    }
                                }

                                nested = true;
                            }

                            if (nested)
                            {
                                if (view != null)
                                    view.OnAttached(sender);
                                
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when the fragment receives navigation attachment.
        /// </summary>
        /// <param name="sender"></param>
        public virtual void OnAttached(INavigable sender)
        {
            NavigationInitiator = sender;
        }

        /// <summary>
        /// Sets the ViewModel associated to this fragment.
        /// </summary>
        /// <param name="viewModel">The ViewModel to be set.</param>
        public void SetViewModel(IViewModel viewModel)
        {
            ViewModel = viewModel as TViewModel;
        }

        void IFragment.OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            OnRestoreNonConfigurationInstance(viewState);
        }

        ViewState IFragment.OnRetainNonConfigurationInstance()
        {
            return OnRetainNonConfigurationInstance();
        }

        NavigationTarget IFragment.NavigationTarget { get { return navigationTarget; } set { navigationTarget = value; } }

        NavigationItem IFragment.NavigationItem { get { return navigationItem; } set { navigationItem = value; } }

        Type IFragment.DialogPresenterType { get { return dialogPresenterType; } set { dialogPresenterType = value; } }

        Action<IContentPresenterSettings> IFragment.DialogPresenterSettingsCallback { get { return dialogPresenterSettingsCallback; } set { dialogPresenterSettingsCallback = value; } }
        #endregion

        #region IServiceAccessor Members

        /// <summary>
        /// Gets the requested service to provide some core functionalities.
        /// </summary>
        /// <typeparam name="TService">The requested service's type.</typeparam>
        /// <returns>The instance of the requested service.</returns>
        public virtual TService GetService<TService>()
            where TService : class, IService
        {
            return ServiceProvider.GetService<TService>();
        }

        /// <summary>
        /// Gets the requested service to provide some core functionalities.
        /// </summary>
        /// <typeparam name="TService">The requested service's type.</typeparam>
        /// <param name="newInstance"></param>
        /// <returns>The instance of the requested service.</returns>
        public virtual TService GetService<TService>(bool newInstance)
            where TService : class, IService
        {
            return ServiceProvider.GetService<TService>(newInstance);
        }

        #endregion

        #region ILocationListener Members

        /// <summary>
        /// Gets the current application's location manager (for locations).
        /// </summary>
        public LocationManager LocationManager
        {
            get
            {
                // Resolved from the application context and cached for the lifetime of the
                // fragment.
                if (locationManager == null)
                    locationManager = ((global::Android.Content.Context)Activity).ApplicationContext.GetSystemService(global::Android.Content.Context.LocationService) as LocationManager;

                return locationManager;
            }
        }

		/// <summary>
		/// Occurs when the current location changed 
        /// and calls the locationCallback delegate provided in RequestLocationUpdates.
		/// </summary>
		/// <param name="location"></param>
        public void OnLocationChanged(Location location)
        {
            // Location is delivered once. Updates are removed after the first non-null fix. A null
            // location shows a toast instead and keeps the updates running.
            if (location != null)
            {
                if (locationRequestCallback != null)
                    locationRequestCallback(LocationRequest.OnLocationChanged, new List<object>() { location });

                if (LocationManager != null)
                    LocationManager.RemoveUpdates(this);
            }
            else
            {
                Intersoft.Crosslight.IPresenterService presenterService = ServiceProvider.GetService<IPresenterService>();
                if (presenterService != null)
                {
                    IToastPresenter toastPresenter = presenterService.GetPresenter<IToastPresenter>();
                    if (toastPresenter != null)
                    {
                        toastPresenter.SetOwner(this);
                        toastPresenter.Show("Unabled to retrieve location.");
                    }
                }
            }
        }

        /// <summary>
        /// Occurs when the specified provider is disabled 
        /// and calls the locationCallback delegate provided in RequestLocationUpdates.
        /// </summary>
        /// <param name="provider"></param>
        public void OnProviderDisabled(string provider)
        {
            if (locationRequestCallback != null)
                locationRequestCallback(LocationRequest.OnProviderDisabled, new List<object>() { provider });
        }

        /// <summary>
        /// Occurs when the specified provider is enabled 
        /// and calls the locationCallback delegate provided in RequestLocationUpdates.
        /// </summary>
        /// <param name="provider"></param>
        public void OnProviderEnabled(string provider)
        {
            if (locationRequestCallback != null)
                locationRequestCallback(LocationRequest.OnProviderEnabled, new List<object>() { provider });
        }

        /// <summary>
        /// Occurs when the current status of the service changes 
        /// and calls the locationCallback delegate provided in RequestLocationUpdates.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="status"></param>
        /// <param name="extras"></param>
        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            if (locationRequestCallback != null)
                locationRequestCallback(LocationRequest.OnStatusChanged, new List<object>() { provider, status, extras });
        }

        /// <summary>
        /// Register for location updates using the named provider, 
        /// and a pending intent
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="minTime"></param>
        /// <param name="minDistance"></param>
        /// <param name="locationCallback"></param>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, Action<LocationRequest, List<object>> locationCallback)
        {
            // Only one callback is kept. A later request replaces the callback of an earlier one
            // for every listener event.
            locationRequestCallback = locationCallback;

            if (LocationManager != null)
                LocationManager.RequestLocationUpdates(provider, minTime, minDistance, this);
        }

        #endregion

        #region IViewContext Members

        void IViewContext.OnViewDismissed(NavigationResult result)
        {
            // Fragments cannot be dismissed as views. Only activities handle this call.
            throw new NotSupportedException("Fragment doesn't support ViewDismissed operation");
        }

        T IViewContext.FindName<T>(string name)
        {
            return FindName(name) as T;
        }

        object IViewContext.FindName(string name)
        {
            return FindName(name);
        }

        #endregion

        #region ISupportViewModel Members

        /// <summary>
        /// Gets the page's view model.
        /// </summary>
        IViewModel ISupportViewModel.ViewModel
        {
            get { return ViewModel; }
        }

        #endregion

        #region ISupportMasterDetail Members
        bool ISupportMasterDetail.IsMasterFragment { get { return isMasterFragmentInternal; } set { isMasterFragmentInternal = value; } }
        #endregion

        /// <summary>
        /// Gets the layout inflater of the current application context.
        /// </summary>
        protected AAV.LayoutInflater LayoutInflater
        {
            get
            {
                if (layoutInflater == null)
                    layoutInflater = ((global::Android.Content.Context)Activity).ApplicationContext.GetSystemService(global::Android.Content.Context.LayoutInflaterService) as AAV.LayoutInflater;

                return layoutInflater;
            }
        }

        /// <summary>
        /// Gets the android layout resource ID for this fragment's frame.
        /// </summary>
        protected virtual int ContentLayoutId { get { return contentLayoutId; } }

        /// <summary>
        /// Gets the icon resource ID for this fragment's frame.
        /// </summary>
        protected virtual int IconId { get { return 0; } }

        /// <summary>
        /// Gets the android menu resource ID for this fragment's frame.
        /// </summary>
        protected virtual int MenuLayoutId { get { return 0; } }

        /// <summary>
        /// Gets the INavigable object who initiates the page navigation.
        /// </summary>
        public INavigable NavigationInitiator
        {
            get { return navigationInitiator; }
            set { navigationInitiator = value; }
        }

        /// <summary>
        /// Gets all nested fragments hosted by this fragment. This works for frame based containers only.
        /// </summary>
        protected virtual Dictionary<Type, int> NestedFragments
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the information of the BindableProperty to be set to a certain object when the binding is initialized.
        /// </summary>
        internal List<BindingDefinition> PropertySets
        {
            get
            {
                if (propertySets == null)
                    propertySets = new List<BindingDefinition>();

                return propertySets;
            }
        }

        /// <summary>
        /// Gets the list of defined bindings.
        /// </summary>
        internal List<BindingContext> RegisteredBindings
        {
            get
            {
                if (registeredBindings == null)
                    registeredBindings = new List<BindingContext>();

                return registeredBindings;
            }
        }

        /// <summary>
        /// Gets the view's identifier, so that it can be easily accessed in the code.
        /// </summary>
        private Dictionary<string, object> ViewIdentifiers
        {
            get
            {
                if (viewIdentifiers == null)
                    viewIdentifiers = new Dictionary<string, object>();

                return viewIdentifiers;
            }
        }

        /// <summary>
        /// Gets the title of the fragment.
        /// </summary>
        protected virtual string Title { get { return null; } }

        private bool IsMasterPage { get { return isMasterFragmentInternal; } set { isMasterFragmentInternal = value; } }

        private NavigationTarget NavigationTarget { get { return navigationTarget; } set { navigationTarget = value; } }

        private NavigationItem NavigationItem { get { return navigationItem; } set { navigationItem = value; } }

        private Type DialogPresenterType { get { return dialogPresenterType; } set { dialogPresenterType = value; } }

        private Action<IContentPresenterSettings> DialogPresenterSettingsCallback { get { return dialogPresenterSettingsCallback; } set { dialogPresenterSettingsCallback = value; } }

        #region Constructors

        protected Fragment()
        { }

        protected Fragment(int contentLayoutId)
        {
            this.contentLayoutId = contentLayoutId;
        }

        protected Fragment(TViewModel viewModel)
            : this()
        {
            viewModelParameter = viewModel;
            ViewModel = viewModel;
        }

        protected Fragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        { }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds a binding registration.
        /// </summary>
        /// <param name="targetView">The target view subject owning the property.</param>
        /// <param name="property">The target view's property to be bound with a data source.</param>
        /// <param name="binding">The data-binding description (path and mode) providing the information on what to bind from the data source.</param>
        public void AddBinding(AAV.View targetView, BindableProperty property, BindingDescription binding)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, binding));
        }

        /// <summary>
        /// Adds a binding registration.
        /// </summary>
        /// <param name="targetView">The target view subject owning the property.</param>
        /// <param name="property">The target view's property to be bound with a data source.</param>
        /// <param name="path">The path leading to the source property of the data source to bind with.</param>
        public void AddBinding(AAV.View targetView, BindableProperty property, string path)
        {
            // The ViewModel is captured when this is called. If it is still null, RegisterBindings
            // fills the source in later.
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, ViewModel)));
        }

        /// <summary>
        /// Adds a binding registration.
        /// </summary>
        /// <param name="targetView">The target view subject owning the property.</param>
        /// <param name="property">The target view's property to be bound with a data source.</param>
        /// <param name="path">The path leading to the source property of the data source to bind with.</param>
        /// <param name="mode">The binding mode taking place of underlying mechanism of data-binding.</param>
        public void AddBinding(AAV.View targetView, BindableProperty property, string path, BindingMode mode)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, ViewModel, mode)));
        }

        /// <summary>
        /// Adds a binding registration.
        /// </summary>
        /// <param name="targetViewName">The target view subject name identifier specified with "Named" action to register a view with a name identifier.</param>
        /// <param name="property">The target view's property to be bound with a data source.</param>
        /// <param name="binding">The data-binding description (path and mode) providing the information on what to bind from the data source.</param>
        public void AddBinding(string targetViewName, BindableProperty property, BindingDescription binding)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, binding));
        }

        /// <summary>
        /// Adds a binding registration.
        /// </summary>
        /// <param name="targetViewName">The target view subject name identifier specified with "Named" action to register a view with a name identifier.</param>
        /// <param name="property">The target view's property to be bound with a data source.</param>
        /// <param name="path">The path leading to the source property of the data source to bind with.</param>
        public void AddBinding(string targetViewName, BindableProperty property, string path)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, ViewModel)));
        }

        /// <summary>
        /// Adds a binding registration.
        /// </summary>
        /// <param name="targetViewName">The target view subject name identifier specified with "Named" action to register a view with a name identifier.</param>
        /// <param name="property">The target view's property to be bound with a data source.</param>
        /// <param name="path">The path leading to the source property of the data source to bind with.</param>
        /// <param name="mode">The binding mode taking place of underlying mechanism of data-binding.</param>
        public void AddBinding(string targetViewName, BindableProperty property, string path, BindingMode mode)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, ViewModel, mode)));
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Creates the ViewModel for the fragment. Called when ViewModel initialization is required.
        /// </summary>
        /// <returns>The instance of the ViewModel.</returns>
        protected virtual TViewModel CreateViewModel()
        {
            // TViewModel needs a public parameterless constructor unless this method is
            // overridden.
            return Activator.CreateInstance(typeof(TViewModel)) as TViewModel;
        }

        /// <summary>
        /// Finds the view by the registered identifier view.
        /// </summary>
        /// <param name="name">The view identifier.</param>
        /// <returns>The view object.</returns>
        public object FindName(string name)
        {
            var viewService = GetService<IViewService>();

            if (viewService != null)
            {
                object result = null;

                // Identifiers registered with RegisterViewIdentifier take precedence over the view
                // service lookup. The result is null when no IViewService is available.
                if (ViewIdentifiers != null)
                {
                    if (viewIdentifiers.ContainsKey(name))
                        result = ViewIdentifiers[name];
                }

                if (result == null)
                    result = viewService.FindName(this, name);

                return result;
            }

            return null;
        }

        /// <summary>
        /// Finds the view by the registered identifier view.
        /// </summary>
        /// <typeparam name="T">The type of the view control to find.</typeparam>
        /// <param name="name">The view identifier.</param>
        /// <returns>The view object.</returns>
        public T FindName<T>(string name) where T : class
        {
            return FindName(name) as T;
        }

        /// <summary>
        /// Imports the declared binding instance from the corresponding data-binding provider into the binding set.
        /// </summary>
        private void ImportFromBindingProvider()
        {
            // Attributes are searched on base classes as well, and only the first
            // ImportBindingAttribute is used.
            var bindingAttribute = GetType().GetCustomAttributes(typeof(ImportBindingAttribute), true);

            if (bindingAttribute != null && bindingAttribute.Length > 0)
            {
                var attributeInstance = bindingAttribute.ElementAt(0) as ImportBindingAttribute;

                if (attributeInstance != null)
                {
                    var bindingProvider = Activator.CreateInstance(attributeInstance.BindingType) as IBindingProvider;

                    if (bindingProvider != null)
                    {
                        var bindings = bindingProvider.GetBindings();

                        foreach (BindingDefinition bindingDefinition in bindings)
                        {
                            // A definition without a binding is a plain value to set on a named
                            // view later. Otherwise the target name is preferred over the target
                            // object. A non-view target object is ignored.
                            if (bindingDefinition.Binding == null)
                                PropertySets.Add(bindingDefinition);
                            else if (!string.IsNullOrEmpty(bindingDefinition.TargetName))
                                AddBinding(bindingDefinition.TargetName, bindingDefinition.Property, bindingDefinition.Binding);
                            else
                            {
                                var targetObject = bindingDefinition.Target as AAV.View;

                                if (targetObject != null)
                                    AddBinding(targetObject, bindingDefinition.Property, bindingDefinition.Binding);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initializes bindings for the page. Called when the bindings are needed to be initialized.
        /// Defining the bindings for the first time will require this method to be overridden.
        /// </summary>
        protected virtual void InitializeBindings()
        {

        }

        /// <summary>
        /// Master-detail fragments never start navigation themselves. The flag keeps
        /// OnNavigationStarted to a single call until ForceNavigation resets it.
        /// </summary>
        private void InitializeNavigation()
        {
            if (this is IMasterDetailFragment)
                return;

            // ForceNavigation clears this flag to allow a second start.
            if (isNavigationInitialized)
                return;

            if (NavigationInitiator != null)
            {
                ((NavigationService)NavigationInitiator.NavigationService).OnNavigationStarted(this);
                isNavigationInitialized = true;
            }
        }

        /// <summary>
        /// Initializes nested fragments, which are fragments directly composed into the layout.
        /// </summary>
        protected virtual void InitializeNestedFragments()
        {
            var nestedFragments = NestedFragments;

            if (nestedFragments != null)
            {
                var transaction = ChildFragmentManager.BeginTransaction();

                foreach (var nested in NestedFragments)
                    transaction.Add(nested.Value, Activator.CreateInstance(nested.Key) as global::Android.Support.V4.App.Fragment);

                transaction.Commit();
            }
        }

        /// <summary>
        /// Initializes fragment's views.
        /// </summary>
        protected virtual void InitializeView()
        {
            // -1 means no layout was given. A value of 0 passes this check, but OnCreateView
            // inflates only a positive id.
            if (ContentLayoutId == -1)
                throw new Exception("ContentLayoutId is not specified.");
        }

        #endregion

        #region Overrides

        public override void OnCreateOptionsMenu(AAV.IMenu menu, AAV.MenuInflater inflater)
        {
            if (MenuLayoutId > 0 && menu != null)
            {
                // If this menu is already registered for this fragment, it is unregistered before
                // it is inflated again, so its commands are not registered twice.
                if (MenuCommandManager.RegisteredMenu.ContainsKey(this))
                {
                    if (MenuCommandManager.RegisteredMenu[this].Contains(menu))
                        MenuCommandManager.Unregister(menu);
                }

                inflater.Inflate(MenuLayoutId, menu);

                MenuCommandManager.Register(this, menu);
            }

            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override AAV.View OnCreateView(AAV.LayoutInflater inflater, AAV.ViewGroup container, Bundle savedInstanceState)
        {
            if (ContentLayoutId > 0)
                return inflater.Inflate(ContentLayoutId, container, false);

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        /// <summary>
        /// Home navigates back through the activity. The item is still passed to MenuCommandManager
        /// afterward.
        /// </summary>
        public override bool OnOptionsItemSelected(AAV.IMenuItem item)
        {
            switch (item.ItemId)
            {
                case global::Android.Resource.Id.Home:
                    Activity.OnBackPressed();
                    break;
            }

            MenuCommandManager.ExecuteCommand(this, item);

            return base.OnOptionsItemSelected(item);
        }

        #endregion

        /// <summary>
        /// Called after the fragment is created.
        /// </summary>
        protected virtual void OnViewCreated()
        {
            // Nested fragments are added only on a fresh creation. After rotation, the child
            // fragment manager already holds them.
            if (!isRotated)
                InitializeNestedFragments();

            if (MenuLayoutId > 0)
                HasOptionsMenu = true;

            // The title is applied only when it is not null, and the icon only for a positive
            // resource id.
            if (Activity != null && Activity.ActionBar != null)
            {
                if (Title != null)
                    Activity.ActionBar.Title = Title;

                if (IconId > 0)
                    Activity.ActionBar.SetIcon(IconId);
            }
        }

        /// <summary>
        /// Called after the fragment view is visible to the user. This is called after OnViewCreated, but before ViewModel is defined using view 
        /// discovery method and before binding information is attached with the connection to the view.
        /// </summary>
        protected virtual void OnViewInitialized()
        {
            ProcessPropertySets();

            // The up button and the drawer indicator are exclusive. Showing one hides the other on
            // a drawer activity.
            if (ShowActionBarUpButton)
            {
                var activity = Activity as IDrawerActivity;

                if (activity != null)
                    activity.HideDrawerIndicator();

                if (Activity != null && Activity.ActionBar != null)
                    Activity.ActionBar.SetDisplayHomeAsUpEnabled(true);
            }
            else
            {
                var activity = Activity as IDrawerActivity;

                if (activity != null)
                    activity.ShowDrawerIndicator();
            }
        }

        /// <summary>
        /// Definitions whose target name does not resolve to a view are skipped silently.
        /// </summary>
        private void ProcessPropertySets()
        {
            foreach (BindingDefinition bindingDefinition in PropertySets)
            {
                var target = FindName<AAV.View>(bindingDefinition.TargetName);

                if (target == null)
                    continue;

                target.SetPropertyValue(bindingDefinition.Property, bindingDefinition.Source);
            }
        }

        /// <summary>
        /// A binding with no source is bound to the current ViewModel here. This covers bindings
        /// added while ViewModel was still null. A binding targeting the name "ActionBar" is
        /// re-created against the activity's action bar. It is skipped when there is no activity or
        /// no action bar.
        /// </summary>
        internal virtual void RegisterBindings()
        {
            foreach (var registeredBinding in RegisteredBindings)
            {
                var sourcePath = registeredBinding.Binding.Source;

                if (sourcePath == null)
                    registeredBinding.Binding.Source = ViewModel;

                if (registeredBinding.TargetName == "ActionBar")
                {
                    if (Activity == null)
                        continue;

                    if (Activity.ActionBar == null)
                        continue;

                    var newContext = AndroidUtility.CreateBindingContext(Activity.ActionBar, registeredBinding.Property, registeredBinding.Binding);
                    BindingManager.Register(this, newContext);

                    continue;
                }

                BindingManager.Register(this, registeredBinding);
            }

            BindingManager.Register(this);
        }

        /// <summary>
        /// The list is cleared after unregistering, so a re-created view starts empty. It then gets
        /// its bindings again from ImportFromBindingProvider and InitializeBindings, without
        /// duplicates.
        /// </summary>
        internal virtual void UnregisterBindings()
        {
            foreach (var registeredBinding in RegisteredBindings)
                BindingManager.Unregister(this, registeredBinding);
            BindingManager.Unregister(this);

            RegisteredBindings.Clear();
        }

        #region Public methods

        public void RegisterViewIdentifier(string id, object view)
        {
            // A duplicate id throws ArgumentException until OnDestroyView clears the identifiers.
            ViewIdentifiers.Add(id, view);
        }

        /// <summary>
        /// Reinitializes the binding of the specified BindableProperty for a target view on this page.
        /// </summary>
        /// <param name="targetViewName">The target view.</param>
        /// <param name="property">The view's property.</param>
        public void ReinitializeBinding(string targetViewName, BindableProperty property)
        {
            // Only the first binding with this target name and property is reinitialized.
            var context = RegisteredBindings.FirstOrDefault(o => o.TargetName == targetViewName && o.Property == property);

            if (context != null)
                BindingManager.InitializeBindingContext(context);
        }

        #endregion

        /// <summary>
        /// Uses the navigation service of the view model passed to the constructor, not the current
        /// ViewModel.
        /// </summary>
        private void ReinitializeViewModel(TViewModel viewModel)
        {
            var service = viewModelParameter as INavigable;

            if (service != null)
            {
                var navigationService = service.NavigationService;

                if (navigationService != null)
                    navigationService.Initialize(viewModel);
            }
        }

        bool IFragment.ShowActionBarUpButton { get { return ShowActionBarUpButton; } }

        #region Protected properties

        /// <summary>
        /// Gets a value indicating whether to show the up button instead of drawer and page navigation indicator instead of drawer indicator or not.
        /// </summary>
        protected virtual bool ShowActionBarUpButton { get { return false; } }

        #endregion

        #region Public properties

        public bool ShouldNotDispose { get { return shouldNotDispose; } set { shouldNotDispose = value; } }

        #endregion


    }
}
