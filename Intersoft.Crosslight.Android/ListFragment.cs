namespace Intersoft.Crosslight.Android {
    using System;
    using System.Runtime.Serialization;
    using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using global::Android.Content;
	using global::Android.App;
    using global::Android.Graphics;
    using global::Android.Locations;
    using global::Android.OS;
    using global::Android.Runtime;
	using global::Android.Support.V4.App;
	using global::Android.Support.V4.Widget;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Views.InputMethods;
    using global::Android.Widget;
	
    /// <summary>
	/// Provides the base class to implement list fragments on Android.
    /// </summary>
	/// <typeparam name="TViewModel">The type of the view model to assign to this fragment as the data context.</typeparam>
	[DataContract]
	public abstract class ListFragment<TViewModel> : global::Android.Support.V4.App.ListFragment, ISupportItemBinding, IListFragment, ILocationListener, ISupportLocationResult, SwipeRefreshLayout.IOnRefreshListener, ISupportMasterDetail, AbsListView.IMultiChoiceModeListener, ActionMode.ICallback where TViewModel : class, IListViewModel {
		#region Protected Instance Properties

		/// <summary>
		/// Gets the supported view model.
		/// </summary>
		/// <value>
		/// The type of the view model.
		/// </value>
		[IgnoreDataMember]
		public TViewModel ViewModel { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether this instance is rotating.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is rotating; otherwise, <c>false</c>.
        /// </value>
        protected bool IsRotating { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is rotated.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is rotated; otherwise, <c>false</c>.
        /// </value>
        protected bool IsRotated { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is disposed; otherwise, <c>false</c>.
        /// </value>
        protected bool IsDisposed { get; private set; }

        /// <summary>
        /// Gets a value indicating whether navigation should be handled automatically via the various framework methods and lifecycle events.
        /// </summary>
        /// <value>
        /// <c>true</c> if navigation should be handled automatically; otherwise, <c>false</c>.
        /// </value>
        protected virtual bool ShouldHandleNavigation {
            get {
                return true;
            }
        }
		
		#endregion

		#region Protected Instance Methods
		
		public override void OnAttach(Activity activity) {
			base.OnAttach(activity);
		}

		/// <summary>
		/// Called when the fragment is created.
		/// </summary>
		/// <param name="savedInstanceState">The saved instance state.</param>
		public override void OnCreate(Bundle savedInstanceState) {
			base.OnCreate(savedInstanceState);
		}
		
		/// <summary>
		/// Order matters: the view model must exist before bindings are imported and registered,
		/// and the view must be initialized before RegisterBindings and the navigation start.
		/// </summary>
		public override void OnViewCreated(View view, Bundle bundle) {
			base.OnViewCreated(view, bundle);

            // A fragment rebuilt after a rotation already has its view model set by
            // OnRestoreNonConfigurationInstance, so a new one is created only when none is
            // present.
            if (this.IsRotated)
                this.OnRotate();

			if (this.ViewModel == null)
				this.InitializeViewModel();

			if (this.ViewModel != null)
				this.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

            this.ImportFromBindingProvider();
            this.InitializeBindings();

			this.InitializeView();
			this.OnViewInitialized();

			this.RegisterBindings();
			
			// If the fragment is bound to a view pager, check if the specified fragment is the selected one and initialize the view model's navigation stack by
			// calling OnNavigation method.
			var viewPagerFragment = (this.ParentFragment as IViewPagerFragment);
			// Inside a view pager only the page whose view model is the selected one starts
			// navigation; other pages wait for ForceNavigation.
			if (viewPagerFragment != null) {
			    if (viewPagerFragment.GetSelectedViewModel() == ViewModel)
                    this.PerformNavigation();
			} else {
			    var viewPagerActivity = (this.Activity as IViewPagerActivity);
			    if (viewPagerActivity != null) {
                    if (viewPagerActivity.GetSelectedViewModel() == ViewModel)
                        this.PerformNavigation();
                } else if (!IsRotated)
                    this.PerformNavigation();
            }
            
            // OnViewCreated builds the list adapter, so it must run after RegisterBindings, which
            // supplies the ItemsSource binding the adapter reads.
            this.OnViewCreated();
		}

        /// <summary>
        /// OnViewNavigated runs even when ShouldHandleNavigation is false or navigation was already
        /// started.
        /// </summary>
        private void PerformNavigation() {
            if (this.ShouldHandleNavigation)
                InitializeNavigation();

            this.OnViewNavigated();
        }

        /// <summary>
        /// Clears the initialized flag so navigation starts again, and when no initiator is set it
        /// falls back to the view model of the view pager parent fragment or activity.
        /// </summary>
        public void ForceNavigation() {
            this.isNavigationInitialized = false;

            if (this.NavigationInitiator == null) {
                var parentFragment = base.ParentFragment as IViewPagerFragment;
                if (parentFragment != null)
                    this.NavigationInitiator = parentFragment.ViewModel as INavigable;
                else {
                    var activity = base.Activity as IViewPagerActivity;
                    if (activity != null)
                        this.NavigationInitiator = activity.ViewModel as INavigable;
                }
            }

            this.PerformNavigation();
        }
        
        /// <summary>
        /// Called when the fragment has been recreated after a rotation.
        /// </summary>
        protected virtual void OnRotate() {
        }
        
        public override void OnStart() {
            // The list view is flagged as disposed between OnStop and OnStart, so delayed scroll
            // and selection work skips a stopped view.
            UIProperties.SetIsDisposed(ListView, false);
            
            base.OnStart();
        }
        
        public override void OnStop() {
            base.OnStop();

            UIProperties.SetIsDisposed(ListView, true);
        }

		/// <summary>
		/// OnViewModelDisposed detaches the property handler before bindings are unregistered, so
		/// no view model change reaches views being torn down.
		/// </summary>
		public override void OnDestroyView() {
            base.OnDestroyView();

            this.OnViewModelDisposed();
            this.UnregisterBindings();
            this.ViewIdentifiers.Clear();

            MenuCommandManager.Unregister(this);

            this.OnViewDisposed();

            // Finishing the open action mode calls OnDestroyActionMode, which clears SelectedItems
            // unless the fragment is rotating.
            if (this.mode != null)
                this.mode.Finish();
        }

		public override void OnDestroy() {
			base.OnDestroy();

			if (this.locationManager != null)
				this.locationManager.RemoveUpdates(this);
		}

        /// <summary>
        /// The view model is disposed only when neither the hosting activity nor the parent
        /// fragment shares it; a shared view model belongs to that owner.
        /// </summary>
        public virtual void DisposeFragment() {
            bool canDispose = true;

            var activity = this.Activity as IFragmentActivity;
            // This loop runs at most once and acts as a conditional block.
            while (activity != null) {
                if (activity.ViewModel == ViewModel) {
                    canDispose = false;
                    break;
                }

                break;
            }

            var fragment = this.ParentFragment as IFragment;
            if (fragment != null && fragment.ViewModel == ViewModel)
                canDispose = false;

            // The cast throws if the view model does not implement IDisposable, and fails on a
            // null view model.
            if (canDispose)
                ((IDisposable)ViewModel).Dispose();

			base.Dispose();
		}

		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);

            IsDisposed = true;
		}

		/// <summary>
		/// Marks the fragment as rebuilt after rotation and takes back the view model and
		/// navigation state saved by OnRetainNonConfigurationInstance.
		/// </summary>
		protected virtual void OnRestoreNonConfigurationInstance(ViewState viewState) {
		    IsRotated = true;

            if (viewState != null) {
                ViewModel = viewState.ViewModel as TViewModel;
                this.navigationTarget = viewState.NavigationTarget;
                this.navigationItem = viewState.NavigationItem;
            }
		}

		/// <summary>
		/// IsRotating keeps OnDestroyActionMode from clearing the selection while the fragment is
		/// torn down for the configuration change.
		/// </summary>
		protected virtual ViewState OnRetainNonConfigurationInstance() {
		    IsRotating = true;

            var viewState = this.CreateViewState();
			// An override of CreateViewState may return null; then nothing is retained.
			if (viewState != null) {
				viewState.ViewModel = ViewModel;
				viewState.NavigationTarget = this.navigationTarget;
                viewState.NavigationItem = this.navigationItem;
			}

		    return viewState;
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the fragment is navigating.
		/// </summary>
		bool IFragment.IsNavigating {
			get { return this.IsNavigating; }
			set { this.IsNavigating = value; }
		}
		
		internal bool IsNavigating { get; set; }
		
		/// <summary>
		/// Initializes the view model that is supported.
		/// </summary>
		protected virtual void InitializeViewModel() {
			this.ViewModel = this.CreateViewModel();
			// Only a fragment hosted directly by an activity gets the activity view model as the
			// parent of its own view model.
			if (this.ParentFragment == null) {
				var parentController = (this.Activity as ISupportViewModel);
				// This loop runs at most once and acts as a conditional block.
				while (parentController != null) {
					var childViewModel = (this.ViewModel as IChildViewModel);
					if (childViewModel != null)
						childViewModel.ParentViewModel = parentController.ViewModel;
					break;
				}
			}
		}

		/// <summary>
		/// Called when the navigation service has navigated to the view.
		/// </summary>
		protected virtual void OnViewNavigated() {
		}
		
		protected virtual void OnViewModelDisposed() {
			var supportCancellationViewModel = (this.ViewModel as ISupportCancellation);
			// This loop runs at most once; it cancels pending work of the view model before the
			// view goes away.
			while (supportCancellationViewModel != null) {
				supportCancellationViewModel.Cancel();
				break;
			}

		    if (ViewModel != null)
		        ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
		}
		
		/// <summary>
		/// Called when the view of the fragment has been disposed.
		/// </summary>
		protected virtual void OnViewDisposed() {
			var listView = this.ListView;
			if (listView != null)
				listView.Scroll -= OnListViewScrolled;

            // The adapter is disposed and cleared so a later OnViewCreated builds a fresh one.
            if (this.ListAdapter != null) {
                this.ListAdapter.Dispose();
                this.ListAdapter = null;
            }

			// The cached list view is dropped so the next access looks it up again in the new
			// view.
			this.cachedListView = null;
		}
		
		void IFragment.OnViewDisposed() {
			OnViewDisposed();
		}
		
		void IFragment.OnViewModelDisposed() {
			OnViewModelDisposed();
		}

        /// <summary>
        /// Called when the resources of the supported view model has changed to reflect the changes in the UI.
        /// </summary>
        protected virtual void OnViewModelResourcesChanged() {
        }

        protected virtual ViewState CreateViewState() {
            return new ViewState();
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.OnViewModelPropertyChanged(e);
        }

        #endregion
        
        #region Internal Instance Fields

        /// <summary>
        /// Gets or sets the current context selector.
        /// </summary>
        /// <value>
        /// The current context selector.
        /// </value>
        public ViewTemplateSelector CellTemplateSelector { get; set; }

        private ViewGroup footerViewGroup;

        private ViewGroup headerViewGroup;

        private View footerView;

        private View headerView;

        private View footerProgressView;

        private View headerProgressView;

	    /// <summary>
		/// The pup-up menu.
	    /// </summary>
	    private PopupMenu popupMenu;

        /// <summary>
        /// The check-all menu item of the contextual action bar.
        /// </summary>
        private IMenuItem refreshMenuItem;
        
        #endregion
        
        #region Public Properties

        /// <summary>
        /// Gets an object that contains advanced settings used to download images from a URL or cache.
        /// </summary>
        /// <value>
        /// An <see cref="ImageSettings"/> object.
        /// </value>
        public virtual ImageSettings ImageSettings {
            get {
                return null;
            }
        }

        /// <summary>
        /// Gets the location manager of the application.
        /// </summary>
        public LocationManager LocationManager {
            get {
                if (locationManager == null)
                    locationManager = Activity.ApplicationContext.GetSystemService(Context.LocationService) as LocationManager;
                return locationManager;
            }
        }

        private Action<LocationRequest, List<object>> locationCallback;

        #endregion

        #region Protected Instance Properties

        /// <summary>
        /// Gets a value that indicates whether the Up button should be shown in the action bar.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the Up button should be shown; otherwise, <c>false</c>. The default value is <c>false</c>.
        /// </returns>
        protected virtual bool ShowActionBarUpButton {
            get {
                return false;
            }
        }

        /// <summary>
		/// Gets a value indicating whether the list view should animate when its items are reinitialized.
		/// </summary>
		/// <value>
		/// <c>true</c> if the list view should animate its items; otherwise, <c>false</c>. The default is <c>false</c>.
		/// </value>
		protected virtual bool AnimateOnNewItems {
			get {
				return false;
			}
		}
		
		/// <summary>
		/// Gets the resource ID for the background drawable.
		/// </summary>
		/// <value>
		/// The resource id for the background drawable.
		/// </value>
		protected virtual int BackgroundDrawableId {
			get {
				return -1;
			}
		}
		
		/// <summary>
		/// Gets or sets the resource ID of the layout to inflate as content.
		/// </summary>
		/// <value>
		/// The resource id of the layout to use as the content view.
		/// </value>
		protected virtual int ContentLayoutId {
			get {
				return 17367060;
			}
		}

		/// <summary>
		/// Gets or sets the resource ID of the list view in the layout inflated as the content view.
		/// </summary>
		/// <value>
		/// The resource id of the list view in the content view.
		/// </value>
		protected virtual int ListViewId {
			get {
				return global::Android.Resource.Id.List;
			}
		}

        /// <summary>
        /// Gets the list view found in the content view of the fragment.
        /// </summary>
        public override ListView ListView {
            get {
                // The lookup is cached only once a view exists; before that, null is returned and
                // the next access tries again.
                if (this.cachedListView == null && this.View != null)
                    this.cachedListView = this.View.FindViewById(this.ListViewId) as ListView;
                return this.cachedListView;
            }
        }
		
		/// <summary>
        /// Gets an object that contains setting used to customize the way the list shows a contextual action bar.
        /// </summary>
        /// <value>
        /// A <see cref="ContextualActionBarSettings"/> object.
        /// </value>
        protected virtual ContextualActionBarSettings ContextualActionBarSettings {
            get {
                if (contextualActionBarSettings == null)
                    contextualActionBarSettings = new ContextualActionBarSettings();
                return contextualActionBarSettings;
            }
        }

		/// <summary>
		/// Gets editing option for this fragment.
		/// </summary>
		public virtual EditingOptions EditingOptions {
			get {
				return Intersoft.Crosslight.Android.EditingOptions.Default;
			}
		}
		
        /// <summary>
 		/// Gets the resource ID of the layout to be used to inflate views when nothing is added to the list by default.
		/// </summary>
		/// <value>The layout resource id to be used for inflating empty list views.</value>
        protected virtual int EmptyListViewLayoutId {
 			get {
 				return 0;
 			}
        }

        /// <summary>
 		/// Gets a value indicating whether fast scrolling on the list view is always visible or not.
		/// </summary>
		/// <value>True if the fast scrolling on the list view is always visible, false otherwise. Default value is false.</value>
		protected virtual bool FastScrollAlwaysVisible {
 			get {
 				return false;
 			}
        }
 
        /// <summary>
 		/// Gets a value indicating whether fast scrolling on the list view is enabled or not.
		/// </summary>
		/// <value>True if the fast scrolling on the list view is enabled, false otherwise. Default value is false.</value>
		protected virtual bool FastScrollEnabled {
 			get {
 				return false;
 			}
        }
 
        /// <summary>
		/// Gets the number of letters used to determine the indexer on the fast scroll.
		/// </summary>
        /// <value>
		/// The number of letters used by the fast scroll indexer. Default value is 1.
		/// </value>
		protected virtual int FastScrollLetters {
 			get {
 				return 1;
 			}
        }
 
        /// <summary>
 		/// Gets the resource ID of the layout to be used to inflate the footer view.
		/// </summary>
		/// <value>The layout resource id to be used for inflating footer view.</value>
		protected virtual int FooterLayoutId {
 			get {
 				return -1;
 			}
        }
        
        /// <summary>
 		/// Gets the resource ID of the layout to be used to inflate views when the list is reloading data.
		/// </summary>
		/// <value>
		/// The layout resource id to be used for inflating footer progress view.
		/// </value>
		protected virtual int FooterProgressLayoutId {
			get {
				return Resource.Layout.listviewprogressbarlayout;
 			}
        }
        
        /// <summary>
 		/// Gets the resource ID of the layout to be used to inflate group items.
		/// </summary>
		/// <value>
		/// The layout resource id to be used for inflating group item.
		/// </value>
		protected virtual int GroupItemLayoutId {
 			get {
 				return 0;
 			}
        }
 
        /// <summary>
 		/// Gets the resource ID of the layout to be used to inflate the header view.
		/// </summary>
		/// <value>
		/// The layout resource id to be used for inflating header view.
		/// </value>
		protected virtual int HeaderLayoutId {
 			get {
 				return -1;
 			}
        }
        
        /// <summary>
 		/// Gets the resource ID of the layout to be used to inflate views when the list is reloading data.
		/// </summary>
		/// <value>
		/// The layout resource id to be used for inflating header progress view.
		/// </value>
		protected virtual int HeaderProgressLayoutId {
 			get {
 				return -1;
 			}
        }
        
        /// <summary>
        /// Gets the resource ID of the icon to use in action bar.
        /// </summary>
        /// <value>
        /// The icon to use in action bar.
        /// </value>
        protected virtual int IconId {
            get {
                return 0;
            }
        }

        /// <summary>
        /// Gets an object that contains advanced settings used to download images from a URL or cache.
        /// </summary>
        /// <value>
        /// An <see cref="BasicImageLoaderSettings"/> object.
        /// </value>
        protected virtual BasicImageLoaderSettings ImageLoaderSettings {
            get {
                return null;
            }
        }
        
        /// <summary>
 		/// Gets the resource ID of the layout to be used to inflate the list items.
		/// </summary>
		/// <value>
		/// The layout resource id to be used for inflating list items.
		/// </value>
		protected virtual int ListItemLayoutId {
 			get {
 				return 17367062;
 			}
        }
 
        /// <summary>
 		/// Gets or sets the resource id of the icon to display on the checked items count control.
		/// </summary>
		/// <value>
		/// The resource id of the icon to set as check icon on the items count control.
		/// </value>
		protected virtual int CheckedIcon {
			get {
                return Resource.Drawable.btn_check_on_pressed_holo_dark;
			}
		}

        /// <summary>
 		/// Gets or sets the resource id of the icon to display on the unchecked items count control.
		/// </summary>
		/// <value>
		/// The resource id of the icon to set as uncheck icon on the items count control.
		/// </value>
		protected virtual int UncheckedIcon {
			get {
                return Resource.Drawable.btn_check_off_focused_holo_dark;
			}
		}
		
		/// <summary>
		/// Gets the resource ID of the menu to inflate and add to Activity.
		/// </summary>
		/// <value>
		/// The resource id of the menu to inflate.
		/// </value>
		protected virtual int MenuLayoutId {
			get {
				return 0;
			}
		}
		
		/// <summary>
		/// Gets or sets the reference to the INavigable instance that initiates the navigation for this page.
		/// </summary>
		/// <value>The reference to the navigable that initiates the navigation.</value>
		public INavigable NavigationInitiator { get; set; }
		
		/// <summary>
		/// Gets a key-value collection that contains view models and frame ids of the fragments that should be loaded right after the fragment is loaded.
		/// </summary>
		protected virtual Dictionary<Type, int> NestedFragments {
			get {
				return null;
			}
		}
		
        /// <summary>
		/// Gets the list of binding definitions used to auto-initialize target views when the view is initialized.
        /// </summary>
        internal List<BindingDefinition> PropertySets {
            get {
				if (propertySets == null)
					propertySets = new List<BindingDefinition>();
                return propertySets;
            }
        }

        /// <summary>
		/// Gets the list of registered bindings.
        /// </summary>
        internal List<BindingContext> RegisteredBindings {
            get {
                if (registeredBindings == null)
					registeredBindings = new List<BindingContext>();
                return registeredBindings;
            }
        }

        private Dictionary<string, object> ViewIdentifiers {
			get {
				if (viewIdentifiers == null)
					viewIdentifiers = new Dictionary<string, object>();
				return viewIdentifiers;
			}
        }

        /// <summary>
		/// Gets the text to display on the action bar as the title.
		/// </summary>
		/// <value>
		/// The text to display as the title.
		/// </value>
		protected virtual string Title {
			get {
				return null;
			}
		}

        #endregion

        #region Internal Fields

        private List<BindingDefinition> propertySets;

        private LocationManager locationManager;

        private List<BindingContext> registeredBindings;

        private Dictionary<string, object> viewIdentifiers;

        private TViewModel viewModelInstance;

        #endregion

        #region Private variables

		private bool isAllItemChecked;
		private bool isCheckAllItemsCalledByIsAllItemCheckedProperty;
		private bool isActivateOnItemClick;
		private bool isNavigationInitialized;
		private bool isRefreshing;

		private ListView cachedListView;

		private ContextualActionBarSettings contextualActionBarSettings;
		
		private NavigationTarget navigationTarget;

        private bool suppressIsAllItemCheckedChangingEvent;

        private ActionMode mode;

        private bool isMasterFragment;

		private NavigationItem navigationItem;
		
        private Type dialogPresenterType;

        private Action<IContentPresenterSettings> dialogPresenterSettingsCallback;

		private bool shouldNotDisposeFromDismissingContainer;

		private Dictionary<Type, IItemBindingAdapter> itemBindingAdapters;

		/// <summary>
		/// The setter does nothing when the value is unchanged, so OnIsAllItemCheckedChanged runs
		/// only on a real change.
		/// </summary>
		private bool IsAllItemChecked {
			get {
				return this.isAllItemChecked;
			}
			set {
				if (this.isAllItemChecked == value)
					return;

				var oldValue = this.isAllItemChecked;
				this.isAllItemChecked = value;
				this.OnIsAllItemCheckedChanged(oldValue, value);
			}
		}
		
		#endregion
		
		#region Constructors

		/// <summary>
        /// Initializes a new instance of the <see cref="ListFragment&lt;TViewModel&gt;"/> class.
		/// </summary>
		protected ListFragment() {
			this.Initialize();
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="ListFragment&lt;TViewModel&gt;"/> class from a native handle.
		/// </summary>
		/// <param name="intPtr">The native handle.</param>
		/// <param name="handleOwnership">The ownership of the handle.</param>
		protected ListFragment(IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership) {
			this.Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ListFragment&lt;TViewModel&gt;"/> class.
		/// </summary>
		/// <param name="viewModel">The view model to be assigned as data context.</param>
		protected ListFragment(TViewModel viewModel) : this() {
			this.viewModelInstance = viewModel;
			this.ViewModel = viewModel;
			this.Initialize();
		}

		/// <summary>
		/// Loads defined view names for item controls.
		/// </summary>
		protected virtual void Initialize() {
			// The default item binding adapters are registered.
            this.RegisterItemBindingAdapter<Button, ItemButtonBindingAdapter>();
            this.RegisterItemBindingAdapter<EditText, ItemEditTextBindingAdapter>();
            this.RegisterItemBindingAdapter<CheckBox, ItemCheckBoxBindingAdapter>();
            this.RegisterItemBindingAdapter<Spinner, ItemSpinnerBindingAdapter>();
		}
		#endregion
		
		#region Protected Methods

		/// <summary>
		/// Adds a binding to the binding collection.
		/// </summary>
		/// <param name="targetView">The target view for the new binding.</param>
		/// <param name="property">The target property for the new binding.</param>
		/// <param name="binding">The binding description object that describes the binding.</param>
		public void AddBinding(View targetView, BindableProperty property, BindingDescription binding) {
            this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, binding));
		}

		/// <summary>
		/// Adds a binding to the binding collection.
		/// </summary>
		/// <param name="targetView">The target view for the new binding.</param>
		/// <param name="property">The target property for the new binding.</param>
		/// <param name="path">The property path to serve as the binding source.</param>
		public void AddBinding(View targetView, BindableProperty property, string path) {
			this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, this.ViewModel)));
		}
		
		/// <summary>
		/// Adds a binding for the specified targetView and Property and source of the binding is determined in the method context as the ViewModel singleton type.
		/// </summary>
		/// <param name="targetView">The target view object for the new binding.</param>
		/// <param name="property">The target property for the new binding.</param>
		/// <param name="path">The property path to serve as the binding source.</param>
		/// <param name="mode">The direction of the data flow in the binding.</param>
		public void AddBinding(View targetView, BindableProperty property, string path, BindingMode mode) {
			this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, this.ViewModel, mode)));
		}
		
		/// <summary>
		/// Adds a binding for the specified view name and property.
		/// </summary>
		/// <param name="targetViewName">The target view name for the new binding.</param>
		/// <param name="property">The target property for the new binding.</param>
		/// <param name="binding">The binding description object that describes the binding.</param>
		public void AddBinding(string targetViewName, BindableProperty property, BindingDescription binding) {
			this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, binding));
		}
		
		
		/// <summary>
		/// Adds a binding for the specified viewName and property and source of the binding is determined in the method context as the ViewModel singleton type.
		/// </summary>
		/// <param name="targetViewName">The target view name for the new binding</param>
		/// <param name="property">The target property for the new binding.</param>
		/// <param name="path">The property path to serve as the binding source.</param>
		public void AddBinding(string targetViewName, BindableProperty property, string path) {
			this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, this.ViewModel)));
		}
		

		/// <summary>
		/// Adds a binding for the specified viewName and property and source of the binding is determined in the method context as the ViewModel singleton type.
		/// </summary>
		/// <param name="targetViewName">The target view name for the new binding.</param>
		/// <param name="property">The target property for the new binding.</param>
		/// <param name="path">The property path to serve as the binding source.</param>
		/// <param name="mode">The direction of the data flow in the binding.</param>
		public void AddBinding(string targetViewName, BindableProperty property, string path, BindingMode mode) {
			this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, this.ViewModel, mode)));
		}

		protected virtual TViewModel CreateViewModel() {
			var viewModel = Activator.CreateInstance(typeof(TViewModel)) as TViewModel;

			return viewModel;
		}
		
		private void ImportFromBindingProvider() {
			var attributes = this.GetType().GetCustomAttributes(typeof(ImportBindingAttribute), true);
			// Only the first ImportBindingAttribute found, including inherited ones, is used.
			if (attributes.Length > 0) {
				var importBindingAttr = (attributes.ElementAt(0) as ImportBindingAttribute);
				if (importBindingAttr != null) {
					var provider = (Activator.CreateInstance(importBindingAttr.BindingType) as IBindingProvider);
					if (provider != null) {
						var bindings = provider.GetBindings();
						foreach (BindingDefinition binding in bindings) {
							// Definitions without a binding are static property values applied in
							// ProcessPropertySets; others bind by target name, or else by a target
							// that must be a View.
							if (binding.Binding == null)
								this.PropertySets.Add(binding);
							else if (!string.IsNullOrEmpty(binding.TargetName))
								this.AddBinding(binding.TargetName, binding.Property, binding.Binding);
							else {
								var view = (binding.Target as global::Android.Views.View);
								if (view != null)
									this.AddBinding(view, binding.Property, binding.Binding);
							}
						}
					}
				}
			}
		}
		
        
        protected virtual void InitializeBindings() {
        }

        /// <summary>
		/// Initializes the list adapter of the list view.
        /// </summary>
        protected virtual void InitializeListAdapter() {
			// The binding path of ItemsSource becomes the items member path; with no binding the
			// path defaults to "Items".
			var binding = this.ListView.GetBindingContext(BindableProperties.ItemsSourceProperty);
			var bindingDescription = this.ListView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
			if (bindingDescription == null)
				bindingDescription = new ItemBindingDescription();

			if (binding != null)
				bindingDescription.ItemsMemberPath = binding.Binding.Path;

			// Paths already set in the item template description win over the ones set directly on
			// the list view.
			if (string.IsNullOrEmpty(bindingDescription.DisplayMemberPath))
				bindingDescription.DisplayMemberPath = this.ListView.GetPropertyValue<string>(BindableProperties.DisplayMemberPathProperty);

			if (string.IsNullOrEmpty(bindingDescription.DetailMemberPath))
				bindingDescription.DetailMemberPath = this.ListView.GetPropertyValue<string>(BindableProperties.DetailMemberPathProperty);

			if (string.IsNullOrEmpty(bindingDescription.ImageMemberPath))
				bindingDescription.ImageMemberPath = this.ListView.GetPropertyValue<string>(BindableProperties.ImageMemberPathProperty);

			if (string.IsNullOrEmpty(bindingDescription.ItemsMemberPath))
				bindingDescription.ItemsMemberPath = "Items";

            var adapterOptions = new AdapterOptions {
                ItemLayoutId = this.ListItemLayoutId,
                GroupLayoutId = this.GroupItemLayoutId,
                ItemBindingDescription = bindingDescription,
                ListViewModel = this.ViewModel,
                ImageLoaderSettings = this.ImageLoaderSettings,
                FastScrollLetters = this.FastScrollLetters,
                AnimateOnNewItems = this.AnimateOnNewItems
            };

            adapterOptions.ImageSettings = this.ImageSettings;
            adapterOptions.CellTemplateSelector = this.CellTemplateSelector;

			ListAdapter = new ObservableListAdapter(this, adapterOptions);
        }
		
		private void InitializeNavigation() {
		    // OnNavigationStarted is called at most once until ForceNavigation clears the flag,
		    // and never without an initiator.
		    if (this.isNavigationInitialized || NavigationInitiator == null)
				return;
				
			(NavigationInitiator.NavigationService as NavigationService).OnNavigationStarted(this);	
			this.isNavigationInitialized = true;
		}
		
		protected virtual void InitializeNestedFragments() {
			var supportedFragmentViewModels = NestedFragments;
			
			// Nothing is added when NestedFragments returns null; otherwise all nested fragments
			// are added in one transaction.
			if (supportedFragmentViewModels == null)
				return;
				
			var fragmentTransaction = this.ChildFragmentManager.BeginTransaction();
			foreach (var fragmentViewModel in NestedFragments) {
				if (this.ChildFragmentManager.FindFragmentById(fragmentViewModel.Value) != null)
					continue;
				fragmentTransaction.Add(fragmentViewModel.Value, Activator.CreateInstance(fragmentViewModel.Key) as global::Android.Support.V4.App.Fragment);
			}
			
			fragmentTransaction.Commit();
		}
		
		/// <summary>
		/// Initializes the fragment view.
		/// </summary>
		protected virtual void InitializeView() {
			// Multiple choice uses the modal contextual action bar only when both multiple
			// selection and editing are allowed; otherwise it checks rows without an action mode.
			if (this.InteractionMode == ListViewInteraction.ChoiceInput) {
					switch (this.ChoiceInputMode)
					{
						case Intersoft.Crosslight.Android.ChoiceInputMode.Single:
							this.ListView.ChoiceMode = ChoiceMode.Single;
							break;
						case Intersoft.Crosslight.Android.ChoiceInputMode.Multiple:
							if (this.EditingOptions.HasFlag(EditingOptions.AllowMultipleSelection) && this.EditingOptions.HasFlag(EditingOptions.AllowEditing))
								this.ListView.ChoiceMode = ChoiceMode.MultipleModal;
							else
							    this.ListView.ChoiceMode = ChoiceMode.Multiple;

                            this.ListView.SetMultiChoiceModeListener(this);
							break;
						default:
							this.ListView.ChoiceMode = ChoiceMode.None;
							break;
					}
			} else {
					// For the other interactions, the multiple selection and editing options of the list view is taken as the main preference, otherwise the
					// master-detail behaviour is used to determine whether the single choice mode should be used or not.
					if (this.EditingOptions.HasFlag(EditingOptions.AllowMultipleSelection) && this.EditingOptions.HasFlag(EditingOptions.AllowEditing)) {
						this.ListView.ChoiceMode = ChoiceMode.MultipleModal;
						this.ListView.SetMultiChoiceModeListener(this);
                    } else if (this.isMasterFragment)
						this.ListView.ChoiceMode = ChoiceMode.Single;
					else {
						var drawerActivity = this.Activity as IDrawerActivity;
						if ((drawerActivity != null) && (drawerActivity.LeftFragment == this))
							this.ListView.ChoiceMode = ChoiceMode.Single;
					}
			}
			
			// Header, footer and empty views are added only once, while the list has no adapter,
			// so a rebuilt adapter does not add them again.
			if ((this.ListView != null) && (this.ListView.Adapter == null)) {
				var layoutInflater = this.Activity.ApplicationContext.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
				if (layoutInflater != null) {
					if (this.EmptyListViewLayoutId > 0) {
						var contentView = layoutInflater.Inflate(this.EmptyListViewLayoutId, null);
						if (contentView != null) {
							var parentViewGroup = (this.ListView.Parent as ViewGroup);
							if (parentViewGroup != null)
								parentViewGroup.AddView(contentView);

							this.ListView.EmptyView = contentView;
						}
					}

					// Inflate the header view group and add it to the list view
					this.headerViewGroup = (layoutInflater.Inflate(Resource.Layout.listviewheaderlayout, null) as ViewGroup);
					if (headerViewGroup != null) {
						// Inflate the header view and add it to the view group
						if (this.HeaderLayoutId > 0) {
							this.headerView = layoutInflater.Inflate(this.HeaderLayoutId, null);
							if (this.headerView != null)
								headerViewGroup.AddView(this.headerView);
						}

						if (this.HeaderProgressLayoutId > 0) {
							this.headerProgressView = layoutInflater.Inflate(this.HeaderProgressLayoutId, null);
							if (this.headerProgressView != null) {
								headerViewGroup.AddView(this.headerProgressView);
                                headerProgressView.Visibility = ViewStates.Gone;
                            }
						}
						
						// The header group is added even when empty, so list positions are always
						// shifted by one relative to adapter indexes.
						this.ListView.AddHeaderView(this.headerViewGroup, null, false);
					} 
					
					// Inflate footer view group and add it to the list view
					this.footerViewGroup = (layoutInflater.Inflate(Resource.Layout.listviewfooterlayout, null) as ViewGroup);
					if (footerViewGroup != null)
					{
						// Inflate footer view and add it to the view group
						if (this.FooterLayoutId > 0) {
							this.footerView = layoutInflater.Inflate(FooterLayoutId, null);
							if (this.footerView != null) {
							    this.footerViewGroup.AddView(this.footerView);
                                // With incremental loading, or when there are no items, the footer
                                // starts hidden; OnViewModelPropertyChanged shows it once loading
                                // ends with items present.
                                if ((ViewModel is ISupportIncrementalLoading) || ViewModel.Items == null || !ViewModel.Items.Cast<object>().Any())
                                    this.footerView.Visibility = ViewStates.Gone;
							}
						}
						
						if (this.FooterProgressLayoutId > 0) {
							this.footerProgressView = layoutInflater.Inflate(this.FooterProgressLayoutId, null);
                            if (this.footerProgressView != null)
                            {
                                this.footerViewGroup.AddView(this.footerProgressView);
                                footerProgressView.Visibility = ViewStates.Gone;
                            }
                        }

                        this.ListView.AddFooterView(this.footerViewGroup, null, false);
					}
				} 
			}

			// Apply the background drawable
			if (this.BackgroundDrawableId > 0)
				this.View.SetBackgroundDrawable(this.Resources.GetDrawable(this.BackgroundDrawableId));
            
			// Set the custom icon for action bar is set if supported and the IconId parameter is defined
			if ((this.Activity != null) && (this.Activity.ActionBar != null)) {
				if (this.Title != null)
					this.Activity.ActionBar.Title = this.Title;
				if (this.IconId > 0)
					this.Activity.ActionBar.SetIcon(this.IconId);
			} 
			
			if (this.ListView != null) {
				this.ListView.VerticalScrollBarEnabled = false;
				this.ListView.FastScrollEnabled = this.FastScrollEnabled;
				this.ListView.FastScrollAlwaysVisible = this.FastScrollAlwaysVisible;
			}

		    // The restarting flag marks the list as restored after rotation; OnCreateActionMode
		    // clears it again.
		    if (this.IsRotated)
		        this.ListView.SetPropertyValue(UIProperties.IsActivityRestartingProperty, true);
		}

		/// <summary>
		/// Shows exactly one of the two footer children and hides the other; a view that is neither
		/// footer changes nothing.
		/// </summary>
		private void MakeFooterVisible(View view) {
			var listView = this.ListView;
			if (listView == null)
				return;

            var footerView = this.footerView;
			if (footerView != null && view == footerView) {
                footerView.Visibility = ViewStates.Visible;
				if (footerProgressView != null)
                    footerProgressView.Visibility = ViewStates.Gone;
				return;
			}

			if (footerProgressView != null && view == footerProgressView) {
				footerProgressView.Visibility = ViewStates.Visible;
				
				if (footerView != null)
	                footerView.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Called when an options menu is created.
		/// </summary>
		/// <param name="menu">The options menu in which you place your items.</param>
		/// <param name="inflater">An <see cref="MenuInflater"/> which you can use to create the menu.</param>
		public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, MenuInflater inflater) {
			var contentResourceId = this.MenuLayoutId;
			if (contentResourceId > 0 && menu != null) {
				var viewController = (this as IViewContext);
                // A menu this fragment registered before is unregistered first, so recreating the
                // options menu does not register it twice.
                if (viewController != null && MenuCommandManager.RegisteredMenu.ContainsKey(viewController) && MenuCommandManager.RegisteredMenu[viewController].Contains(menu))
                    MenuCommandManager.Unregister(menu);

				menu.Clear();
				inflater.Inflate(this.MenuLayoutId, menu);

                if (viewController != null)
                    MenuCommandManager.Register(viewController, menu);
			}
			
			base.OnCreateOptionsMenu(menu, inflater);
		}

		/// <summary>
		/// This will be called during Show() if the fragment is being resumed into a new activity and needs to create its view.
		/// Return a new View for the fragment's UI, or null. This will be called between OnCreate(Bundle) and OnActivityCreated(Bundle).
		/// </summary>
		/// <param name="inflater">
		/// A <see cref="LayoutInflater"/> object that can be used to inflate any views in the fragment.
		/// </param>
		/// <param name="container">
		/// A <see cref="ViewGroup"/> that is the parent view that the fragment's UI should be attached to. Must not add the view.
		/// </param>
		/// <param name="savedInstanceState">
		/// A <see cref="Bundle"/> contains the data this fragment was most recently supplied in OnSaveInstanceState(Bundle).
		/// </param>
		/// <returns>
		/// The returned view of the fragment.
		/// </returns>
		public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			this.InitializeNestedFragments();
			if (this.ContentLayoutId > 0)
				return inflater.Inflate(this.ContentLayoutId, null);
			
			return base.OnCreateView(inflater, container, savedInstanceState);
		}

		/// <summary>
		/// This hook is called whenever an item in your options menu is selected. Derived classes should call the base class implementation.
		/// </summary>
		/// <param name="item">The menu item that was selected.</param>
		/// <returns>The result of the base implementation.</returns>
		public override bool OnOptionsItemSelected(IMenuItem item) {
			// The Up button acts as Back, and the item is still passed to the menu command manager
			// and to the base class.
			if (item.ItemId == global::Android.Resource.Id.Home)
		        Activity.OnBackPressed();

		    MenuCommandManager.ExecuteCommand(this, item);
		    
			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// Called after on view creation.
		/// </summary>
		protected virtual void OnViewCreated() {
			this.InitializeListAdapter();

            if (this.MenuLayoutId > 0)
                this.HasOptionsMenu = true;

            var supportRefresh = ViewModel as ISupportRefresh;
            // The list view is moved into a SwipeRefreshLayout at runtime; it must be taken out of
            // its parent first, because a view can have only one parent.
            if (supportRefresh != null && supportRefresh.EnableRefresh) {
                // The list view is wrapped in a swipe refresh layout to support pull to refresh if the underlying view model supports ISupportRefresh interface and
                // the enable refresh property is set to true.
                var parent = ListView.Parent as ViewGroup;
                // The parent is read without a null check, so the list view must already sit in a
                // ViewGroup when refresh is enabled.
                var index = parent.IndexOfChild(this.ListView);
                if (index >= 0)
                    parent.RemoveViewAt(index);

                var swipeRefreshLayout = new SwipeRefreshLayout(this.Activity);
                swipeRefreshLayout.AddView(this.ListView);
                // The two -1 values are match_parent for width and height, so the refresh layout
                // fills the space the list view had.
                parent.AddView(swipeRefreshLayout, -1, -1);
                swipeRefreshLayout.SetOnRefreshListener(this);
                swipeRefreshLayout.SetColorSchemeResources(global::Android.Resource.Color.HoloBlueBright, global::Android.Resource.Color.HoloGreenLight, global::Android.Resource.Color.HoloOrangeLight, global::Android.Resource.Color.HoloRedLight);

                this.SwipeRefreshLayout = swipeRefreshLayout;
            }

            var incrementallLoadingViewModel = (this.ViewModel as ISupportIncrementalLoading);
            // The scroll handler is attached only when incremental loading is enabled at this
            // point; OnViewDisposed removes it.
            if (this.ListView != null && (incrementallLoadingViewModel != null) && incrementallLoadingViewModel.EnableIncrementalLoading)
                this.ListView.Scroll += OnListViewScrolled;

            // The checked items and the first item selection are only initialized when the fragment is not rotated.
            if (!IsRotated) {
                this.SynchronizeCheckedItems();
                
                // If the list view should select the first item by default, do so.
                if (this.AutoSelectFirstItem) {
                    bool allowedInteraction = false;
                    if (this.InteractionMode == ListViewInteraction.ChoiceInput && this.ChoiceInputMode == Intersoft.Crosslight.Android.ChoiceInputMode.Single) {
                        allowedInteraction = true;
                    } else if (this.InteractionMode == ListViewInteraction.Navigation && this.ParentFragment is IMasterDetailFragment) {
                        allowedInteraction = true;
                    }

                    // A first item is auto-selected only when nothing is selected yet, so an
                    // existing selection is never overwritten.
                    if (allowedInteraction && ViewModel != null && ViewModel.SelectedItem == null) {
                        var adapter = this.ListView.GetListAccessor() as ObservableListAdapter;
                        if (adapter != null) {
                            for (var index = 0; index < adapter.Count; index++) {
                                // First get the item view type of the item at index. 
                                // If the type is other than normal item, then seek the next item.
                                if (adapter.GetItemViewType(index) != 1)
                                    continue;

                                var item = adapter[index];

                                ViewModel.SelectedItem = item;

                                // The list view contains a header view, therefore the position of the item is shifted by one.
                                this.ListView.SetItemChecked(index + 1, true);

                                // In a master-detail layout, navigate to the detail of the selected item.
                                if (this.ParentFragment is IMasterDetailFragment) {
                                    NavigationTarget selectedNavigationTarget = null;

                                    var navigate = false;
                                    var itemBindingDescription = this.ListView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);
                                    var viewModel = adapter.ViewModel as INavigable;
                                    if (itemBindingDescription != null && !String.IsNullOrEmpty(itemBindingDescription.NavigateMemberPath))
                                        selectedNavigationTarget = item.GetPropertyPathValue<NavigationTarget>(itemBindingDescription.NavigateMemberPath);

                                    // Without a per-item target, the list-wide detail target is
                                    // cloned before the item is placed in its parameter, so the
                                    // shared target is not changed.
                                    if (selectedNavigationTarget == null) {
                                        selectedNavigationTarget = this.ListView.GetPropertyValue<NavigationTarget>(BindableProperties.DetailNavigationTargetProperty);
                                        navigate = true;
                                    }

                                    if (selectedNavigationTarget != null) {
                                        if (navigate) {
                                            selectedNavigationTarget = selectedNavigationTarget.Clone();
                                            selectedNavigationTarget.Parameter.Data = item;
                                        }
                                        // Both flags mark this as a fragment navigation inside a
                                        // master-detail layout.
                                        selectedNavigationTarget.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);
                                        selectedNavigationTarget.Parameter.AddPlatformFlag(Constants.MasterDetailNavigationFlag, true);

                                        if (viewModel != null)
                                            viewModel.NavigationService.Navigate(selectedNavigationTarget);
                                    }
                                }
                                
                                // Only the first normal item is selected and navigated to.
                                break;
                            }
                        }
                    }

                }
            }
		}
		
		private void OnListViewScrolled(object sender, AbsListView.ScrollEventArgs e) {
			var listViewModel = (this.ViewModel as ISupportIncrementalLoading);
			if (listViewModel != null) {
				// This loop runs at most once; each break stands for one reason not to load more.
				for (;;) {
					int firstVisibleItem = e.FirstVisibleItem;
					// A first visible item of 0 means the list has not been scrolled, which also
					// stops a load when every row fits on one screen.
					if (firstVisibleItem == 0)
						break;
							
		            // Loading starts only when the last visible row is the last row, for example
		            // first 10 plus 8 visible equals 18 total.
		            int lastVisibleItem = firstVisibleItem + e.VisibleItemCount;
		            if (lastVisibleItem != e.TotalItemCount)
		                break;
		            
		            if (!listViewModel.EnableIncrementalLoading)
		            	break;

					if (!listViewModel.HasMoreItems)
						break;
					// A load already in progress is never started again, so repeated scroll events
					// at the bottom cause only one request.
					if (listViewModel.IsDataLoading)
						break;	

					listViewModel.LoadDataIncremental();
					break;
				}
			}
		}

        /// <summary>
		/// Called after on view initialized.
        /// </summary>
        protected virtual void OnViewInitialized() {
            this.ProcessPropertySets();
			
			// Show the up button
			if (this.ShowActionBarUpButton) {
                var drawerActivity = this.Activity as IDrawerActivity;
                if (drawerActivity != null)
                    drawerActivity.HideDrawerIndicator();

				if (this.Activity != null && this.Activity.ActionBar != null)
					this.Activity.ActionBar.SetDisplayHomeAsUpEnabled(true);
			}
		}
		
		/// <summary>
		/// Raised when a property changes with the name of that property.
		/// </summary>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance.</param>
		protected virtual void OnViewModelPropertyChanged(PropertyChangedEventArgs e) {
			if ((e.PropertyName == "GroupItems")) {
                // The cached field is read instead of the ListView property so no lookup is done
                // once the view is gone, and the adapter is rebuilt only while the list view
                // exists.
                var listView = this.cachedListView;
                if (listView != null)
                    this.InitializeListAdapter();
			} else if ((e.PropertyName == "IsDataLoading")) {
                // The IsDataLoading change is ignored until refreshing has finished; only then is
                // the spinner stopped and the flag cleared.
                if (this.isRefreshing) {
                    var supportRefresh = ViewModel as ISupportRefresh;
                    // While the refresh still reports loading, the swipe spinner is kept running.
                    if ((supportRefresh == null) || !supportRefresh.EnableRefresh || supportRefresh.IsDataLoading)
                        return;

                    if (this.SwipeRefreshLayout != null)
                        this.SwipeRefreshLayout.Refreshing = false;
                    this.isRefreshing = false;
                    return;
                } else {
                    var supportIncremental = ViewModel as ISupportIncrementalLoading;
                    if (supportIncremental == null) {
                        if (ViewModel.Items != null && ViewModel.Items.Cast<object>().Any())
                            this.MakeFooterVisible(this.footerView);
                        return;
                    }

			        // Both footers are hidden first, so an empty list shows neither the progress
			        // view nor the footer view.
			        if (this.ListView != null) {
			            if (this.footerView != null)
                            this.footerView.Visibility = ViewStates.Gone;
                        if (this.footerProgressView != null)
                            this.footerProgressView.Visibility = ViewStates.Gone;
			        }

                    // With items present, the progress footer shows while loading and the footer
                    // view shows once loading ends; only one of the two is visible at a time.
                    if (ViewModel.Items != null && ViewModel.Items.Cast<object>().Any()) {
                        if (supportIncremental.IsDataLoading)
                            this.MakeFooterVisible(this.footerProgressView);
                        else
                            this.MakeFooterVisible(this.footerView);
                    }
			    }
                
                // Refresh is enabled again or disabled according to the new loading state; see
                // CanRefresh.
                this.InvalidateSwipeRefreshLayout();
			} else if ((e.PropertyName == "Resources")) {
                this.OnViewModelResourcesChanged();
            }
        }
		
		private void ProcessPropertySets() {
			foreach (var propertySet in this.PropertySets) {
				var targetView = this.FindName<global::Android.Views.View>(propertySet.TargetName);
				if (targetView == null)
					continue;

				targetView.SetPropertyValue(propertySet.Property, propertySet.Source);
			}
		}

        /// <summary>
		/// Registers a new binding adapter to automatically connect views and data to adapter views.
        /// </summary>
		/// <typeparam name="TView">The type of the <see cref="global::Android.Views.View"/> objects that the adapter is registered for.</typeparam>
		/// <typeparam name="TAdapter">The type of the adapter that each element of type will be bound to.</typeparam>
        public void RegisterItemBindingAdapter<TView, TAdapter>() where TView : class where TAdapter : class, IItemBindingAdapter {
			// An earlier adapter for the same view type is replaced, so the last registration
			// wins.
			var oldAdapter = this.ItemBindingAdapters.FirstOrDefault(o => o.Key == typeof(TView));
			if (oldAdapter.Key != null)
				this.ItemBindingAdapters.Remove(oldAdapter.Key);

			this.ItemBindingAdapters.Add(typeof(TView), Activator.CreateInstance<TAdapter>());
        }

        #endregion

        #region Private Binding Methods
		
        private void RegisterBindings() {
            foreach (var context in this.RegisteredBindings) {
                // Bindings without a source are bound to the view model here, since they may have
                // been added before the view model existed.
                if (context.Binding.Source == null)
                    context.Binding.Source = this.ViewModel;

				// The target name "ActionBar" is rebound to the activity action bar; the binding
				// is skipped when there is no activity or action bar.
				if (context.TargetName == "ActionBar") {
	                if (this.Activity == null)
	                    continue;

	                if (this.Activity.ActionBar == null)
	                    continue;

				    var actionBarContext = AndroidUtility.CreateBindingContext(this.Activity.ActionBar, context.Property, context.Binding);
					
					BindingManager.Register(this, actionBarContext);
				} else {
					BindingManager.Register(this, context);
                }
			}

            BindingManager.Register(this);
        }

		/// <summary>
		/// The registered list is cleared so that a rebuilt view registers its bindings again from
		/// scratch.
		/// </summary>
		private void UnregisterBindings() {
            foreach (var o in this.RegisteredBindings)
				BindingManager.Unregister(this, o);
			BindingManager.Unregister(this);
			RegisteredBindings.Clear();
        }

        /// <summary>
		/// Registers a view as the target of a binding according to registered binding rules.
        /// </summary>
		/// <param name="id">The identifier string that identifies the view.</param>
		/// <param name="view">The view that should be registered with the identifier.</param>
        public void RegisterViewIdentifier(string id, object view) {
			// The first view registered under an id is kept; later registrations with the same id
			// are ignored.
			if (!this.ViewIdentifiers.ContainsKey(id))
                this.ViewIdentifiers.Add(id, view);
        }

        /// <summary>
		/// Re-initializes the binding with the specified name and property.
        /// </summary>
		/// <param name="targetViewName">The identifier of the target view that contains the target property.</param>
		/// <param name="property">The bindable property on the target view that is the binding target.</param>
        public void ReinitializeBinding(string targetViewName, BindableProperty property) {
			// Only the first binding matching both the target name and the property is
			// reinitialized.
			var targetBinding = this.RegisteredBindings.FirstOrDefault((o => o.TargetName == targetViewName && o.Property == property));
			if (targetBinding != null)
				BindingManager.InitializeBindingContext(targetBinding);
        }

		private void ReinitializeViewModel(TViewModel viewModel)
		{
			var navigable = (this.viewModelInstance as INavigable);
			var navigationService = (navigable != null) ? (navigable.NavigationService) : null;
			if (navigationService != null)
				navigationService.Initialize(viewModel);
		}
		
		#endregion
		
		#region Private ListFragment Methods	

		/// <summary>
		/// Enables the check for all items on the fragment at once.
		/// </summary>
		/// <param name="isChecked">If set to true, enables the check for all items, otherwise disables it.</param>
        public void SetAllItemChecked(bool isChecked) {
			// While this flag is set, OnItemCheckedStateChanged still updates SelectedItems but
			// skips its IsAllItemChecked synchronization, so each SetItemChecked call does not
			// recurse back into the check-all state.
			this.isCheckAllItemsCalledByIsAllItemCheckedProperty = true;
			
			// Select all items if the parameter isChecked is true, otherwise deselect all items.
			var adapterView = this.ListView.GetListAccessor();
			if (adapterView != null) {
				var adapter = (adapterView as ObservableListAdapter);
				if (adapter != null) {
					// The groups are normally selected and therefore should not be evaluated.
					for (int index = 0; index < adapter.Count; index++) {
					    if (adapter.GetItemViewType(index) == 1)
                            this.ListView.SetItemChecked(index + 1, isChecked);
					}
				}
			}

		    // The flag is cleared before the final synchronization so that later single-item
		    // checks resume updating the check-all state.
		    this.isCheckAllItemsCalledByIsAllItemCheckedProperty = false;

			// The check-all state is recomputed from SelectedItems after the loop, because some
			// items may not have matched the requested state.
			this.SynchronizeIsAllItemCheckedState();
			this.InvalidateSwipeRefreshLayout();
        }

		/// <summary>
		/// Refreshes the visuals on the fragment when the IsAllItemChecked state changes.
		/// </summary>
		private void OnIsAllItemCheckedChanged(bool oldValue, bool newValue) {
			// When suppressed, only the icon is updated and the item check states are left as they
			// are.
			if (!suppressIsAllItemCheckedChangingEvent) {
				// Check or uncheck all items.
				if (newValue)
					this.SetAllItemChecked(true);
				else
					this.SetAllItemChecked(false);
			}

			if (this.refreshMenuItem != null) {
				if (newValue)
					this.refreshMenuItem.SetIcon(this.CheckedIcon);
				else
					this.refreshMenuItem.SetIcon(this.UncheckedIcon);
			}
		}

		/// <summary>
	    /// Synchronizes the checked items of the list view with the selection of the view model.
		/// </summary>
		protected void SynchronizeCheckedItems() {
	        var listView = this.ListView;
			// The check states are cleared and rebuilt from the view model selection; nothing is
			// done while the list view is missing or flagged as disposed.
			if ((listView == null) || UIProperties.GetIsDisposed(this.ListView))
				return;

			this.ListView.ClearChoices();
			
			if (this.InteractionMode == ListViewInteraction.ChoiceInput) {
				switch(this.ChoiceInputMode)
				{
					case Intersoft.Crosslight.Android.ChoiceInputMode.Single:
						this.ApplySingleSelection();
						return;
					case Intersoft.Crosslight.Android.ChoiceInputMode.Multiple:
						this.ApplyMultipleSelection();
						return;
					default:
						break;
				}
			} else {
			    if (this.EditingOptions.HasFlag(EditingOptions.AllowMultipleSelection) && this.EditingOptions.HasFlag(EditingOptions.AllowEditing)) {
                    this.ApplyMultipleSelection();
                    return;
			    }

			    // Single selection is applied only for a master fragment; other standard lists
			    // keep no checked row.
			    if (!this.isMasterFragment)
			        return;

                this.ApplySingleSelection();
			}
		}

		private void ApplySingleSelection() {
			var item = this.ListView.GetPropertyValue<object>(BindableProperties.SelectedItemProperty);
			if (item != null) {
				var adapter = (this.ListView.GetListAccessor() as ObservableListAdapter);
				if (adapter != null) {
					IndexPath indexPath;
					if ((item != null) && ((indexPath = adapter.GetItemIndex(item)) != null))
						this.ListView.SetItemChecked(indexPath.UngroupedIndex + 1, true);
				}
			}	
		}
		
		private void ApplyMultipleSelection() {
			var items = this.ListView.GetPropertyValue<IEnumerable<object>>(BindableProperties.SelectedItemsProperty);
            if (items != null && items.Count() > 0) {
                var adapter = this.ListView.GetListAccessor() as ObservableListAdapter;
                if (adapter != null) {
                    foreach (var item in items) {
                        var indexPath = adapter.GetItemIndex(item);
                        if (indexPath != null)
                            this.ListView.SetItemChecked(indexPath.UngroupedIndex + 1, true);
                    }
                }
            }
		}

		#region Private IDialogResult Methods

		bool IFragment.ShowActionBarUpButton {
			get { return this.ShowActionBarUpButton; }
		}

		public bool ShouldNotDispose {
			get {
				return this.shouldNotDisposeFromDismissingContainer;
			}
			set {
				shouldNotDisposeFromDismissingContainer = value;
			}
		}

		void IFragment.NavigateBack(NavigationContext navigationContext, NavigationOptions navigationOptions) {
		}

		void IFragment.Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions) {
			if (navigationTarget != null && navigationTarget.Type != null) {
				// Nothing happens unless the target type maps to a view context type whose
				// instance implements IFragment.
				var activityType = ApplicationManager.FindViewContextType(navigationTarget, typeof(Activity), false);
				if (activityType != null) {
					var hasNavigatedSuccessfully = false;
					var fragment = (Activator.CreateInstance(activityType) as IFragment);
					if (fragment != null) {
						// Content navigation replaces the master pane inside a master-detail
						// parent, or goes to the drawer or fragment container of the activity.
						if ((navigationTarget.Parameter != null) && (navigationTarget.Parameter.NavigationTargetKind == NavigationTargetKind.Content)) {
                            // The fragment that initiates the navigation is a child of master detail fragment or its parent is master detail component, so the child fragments
                            // should be placed in the master layout and the master fragment of the activity should be updated. 
						    if (this.ParentFragment is IMasterDetailFragment) {
							    var parentFragment = this.ParentFragment;
                                var masterLayoutId = ((IMasterDetailFragment)parentFragment).MasterLayoutId;
							    var fragmentTransaction = parentFragment.ChildFragmentManager.BeginTransaction();
							    fragmentTransaction.Replace(masterLayoutId, fragment as global::Android.Support.V4.App.Fragment);
							    fragmentTransaction.SetCustomAnimations(Resource.Animation.transition_leftright, Resource.Animation.transition_rightleft);
							    fragmentTransaction.Commit();

							    // The old master selection is cleared before the new fragment
							    // becomes the master and its navigation context is pushed on the
							    // stack.
							    var masterFragment = ((IMasterDetailFragment)parentFragment).MasterFragment;
                                if (masterFragment != null) {
                                    var masterFragmentViewModel = masterFragment.ViewModel as IListViewModel;
                                    if (masterFragmentViewModel != null)
                                        masterFragmentViewModel.SelectedItem = null;
                                }

							    ((IMasterDetailFragment)parentFragment).MasterFragment = fragment;
							    if (fragment is ISupportMasterDetail)
								    ((ISupportMasterDetail)fragment).IsMasterFragment = true;

							    var navigationContext = new NavigationContext(sender, navigationTarget);
                                navigationContext.Fragment = fragment;
							    ((IMasterDetailFragment)parentFragment).ActiveChildListViewModel = fragment.ViewModel;
							    ((IMasterDetailFragment)parentFragment).NavigationStack.Push(navigationContext);
							
							    hasNavigatedSuccessfully = true;
                            } else if (this.Activity is IDrawerActivity) {
                                var activity = this.Activity as IFragmentActivity;
                                navigationOptions.FragmentContainerId = Constants.DrawerActivityMainContainer;
                                if (activity != null)
                                    activity.Navigate(sender, navigationTarget, navigationOptions);
                            } else if (this.Activity is IFragmentActivity) {
                                var activity = this.Activity as IFragmentActivity;
                                navigationOptions.FragmentContainerId = Constants.FragmentActivityContainer;
                                activity.Navigate(sender, navigationTarget, navigationOptions);
                            }
                        } else if (NestedFragments != null) {
							// A target type that is not a key in NestedFragments gives no frame id.
							var frameId = NestedFragments.ContainsKey(navigationTarget.Type) ? NestedFragments[navigationTarget.Type] : 0;
                            // If the fragment whose navigation being made is not a list fragment and uses its containing view as the placeholder for the nested fragments
                            // it should find the existing placeholder id and replace the nested fragment in order to perform a self navigation in that fragment.
                            if (frameId <= 0 && navigationOptions != null && navigationOptions.IsSelfNavigation && this.View != null && this.View.Parent != null) {
                                var parentView = this.View.Parent as View;
                                if (parentView != null)
                                    frameId = parentView.Id;
                            }

                            if (frameId > 0) {
                                var fragmentTransaction = this.ChildFragmentManager.BeginTransaction();
							    fragmentTransaction.Replace(frameId, fragment as global::Android.Support.V4.App.Fragment);
							    fragmentTransaction.SetCustomAnimations(Resource.Animation.transition_leftright, Resource.Animation.transition_rightleft);
							    fragmentTransaction.Commit();
							
							    hasNavigatedSuccessfully = true;
                            }
    					} else if (fragment.ViewModel is IDetailViewModel && (navigationOptions != null && navigationOptions.FragmentContainerId > 0)) {
							var fragmentTransaction = this.ChildFragmentManager.BeginTransaction();
							fragmentTransaction.Replace(navigationOptions.FragmentContainerId, fragment as global::Android.Support.V4.App.Fragment);
							fragmentTransaction.Commit();

						    hasNavigatedSuccessfully = true;
					    }

					    // OnAttached sets the initiator on the new fragment only when this method
					    // itself committed a transaction; activity navigation handles its own.
					    if (hasNavigatedSuccessfully)
						    fragment.OnAttached(sender);
					}
				}
			}
		}

		/// <summary>
		/// Called when the fragment is being attached.
		/// </summary>
		/// <param name="sender">The initiator of the navigation event.</param>
		public virtual void OnAttached(INavigable sender) {
		    this.NavigationInitiator = sender;
		}
		
		#endregion

		#region Private ISupportedViewModel Methods

		/// <summary>
		/// Sets the supported view model for the supported view.
		/// </summary>
		/// <param name="viewModel">An instance of an view model as the new binding context for the supported view.</param>
		public void SetViewModel(IViewModel viewModel) {
			this.ViewModel = (viewModel as TViewModel);
		}
		
		#endregion

		#region Private IActivatableView Methods

		/// <summary>
		/// Set whether items in the list should be activated when clicked.
		/// </summary>
		/// <param name="activateOnItemClick">If set to true, turns on activation of view items that the list presents when clicked.</param>
		public virtual void SetActivateOnItemClick(bool activateOnItemClick) {
			if (activateOnItemClick) {
				ListView.ChoiceMode = ChoiceMode.Single;

				Object item = null;

				// ListView has to have items in the view for SetPropertyValue to work. It will set an item as
				// checked only if there is an item in the view.
				var adapter = (ListAdapter as ObservableListAdapter);
				// An item can be checked only when the adapter has items; the view model selection
				// is used first, else the first row of section 0.
				if ((adapter != null) && (adapter.Count > 0)) {
					if (ViewModel.SelectedItem != null)
						item = ViewModel.SelectedItem;
					else
						item = adapter.GetItemAt(IndexPath.FromRowSection(0, 0));

					if (item != null)
						ListView.SetPropertyValue(BindableProperties.SelectedItemProperty, item);
				}
			}

            this.isActivateOnItemClick = activateOnItemClick;
		}
		#endregion

		#region Private IListView Methods

		public virtual ListViewInteraction InteractionMode {
            get { return ListViewInteraction.Standard; }
        }
		
		public virtual ChoiceInputMode ChoiceInputMode {
            get {
					return Intersoft.Crosslight.Android.ChoiceInputMode.Single;
			}
		}
		
		public virtual bool AutoSelectFirstItem {
			get {
				return false;
			}
		}
		#endregion

		#region Private IScrollView Methods

        AbsListView IScrollView.ScrollView {
            get { return this.ListView; }
        }
		#endregion

		#region Private IFragment Methods

		void IFragment.OnRestoreNonConfigurationInstance(ViewState viewState) {
			OnRestoreNonConfigurationInstance(viewState);
		}
		
		ViewState IFragment.OnRetainNonConfigurationInstance() {
			return OnRetainNonConfigurationInstance();
		}
		
		NavigationTarget IFragment.NavigationTarget {
			get { return this.navigationTarget; }
			set { this.navigationTarget = value; }
		}
		
		NavigationItem IFragment.NavigationItem {
			get { return this.navigationItem; }
			set { this.navigationItem = value; }
		}
		#endregion
		#region Private Crosslight.Android.ListFragment Methods
		public void ScrollToTop() {
			this.ScrollToPosition(0);
			
			// The immediate scroll is followed by a second smooth scroll to the top on the UI
			// thread.
			var viewService = ServiceProvider.GetService<IViewService>();
			viewService.RunOnUIThread(() => {
				var listView = this.ListView;
			    if (listView != null && !UIProperties.GetIsDisposed(listView))    
			        listView.SmoothScrollToPosition(0);
			});
        }
        
        public void ScrollToBottom() {
			var listView = this.ListView;
			if (listView != null) {
				var adapter = listView.Adapter;
				// adapter.Count includes the header and footer views, so Count - 1 is the last
				// list position; an empty adapter gives -1.
				if (adapter != null)
					this.ScrollToPosition(adapter.Count - 1);
				}
        }
        
        /// <summary>
        /// The scroll runs later on the UI thread and is skipped if by then the list view is gone
        /// or flagged as disposed.
        /// </summary>
        public void ScrollToPosition(int position) {
			var view = this;
			var viewService = ServiceProvider.GetService<IViewService>();
			viewService.RunOnUIThread(() => {
				var listView = view.ListView;
			    if (listView != null && !UIProperties.GetIsDisposed(listView))    
			        listView.SmoothScrollToPosition(position);
			});
		}

        Type IFragment.DialogPresenterType {
			get { return this.dialogPresenterType; }
			set { this.dialogPresenterType = value; }
        }

        Action<IContentPresenterSettings> IFragment.DialogPresenterSettingsCallback {
			get { return this.dialogPresenterSettingsCallback; }
			set { this.dialogPresenterSettingsCallback = value; }
		}
            
        #endregion

		#region ActionBar.ICallback Implementations

        /// <summary>
        /// Handles the selection of an individual item when the contextual action bar is used with list item selection.
        /// </summary>
        /// <param name="mode">Represents the current instance of <see cref="ActionMode"/> object.</param>
        /// <param name="menuItem">Represents the current instance of <see cref="IMenuItem"/> object.</param>
        /// <returns>Whether the operation was successful or not.</returns>
        public virtual bool OnActionItemClicked(ActionMode mode, IMenuItem menuItem) {
            var retVal = MenuCommandManager.ExecuteCommand(this, menuItem);

            if (menuItem.ItemId == this.ContextualActionBarSettings.MenuCheckAllId) {
				// Toggling the property calls OnIsAllItemCheckedChanged, which checks or unchecks
				// every item and swaps the check-all icon.
				this.IsAllItemChecked = !this.IsAllItemChecked;
            } else if (menuItem.ItemId == this.ContextualActionBarSettings.MenuMoreId) {
                    var anchorView = this.Activity.FindViewById<View>(menuItem.ItemId);
                    if (anchorView != null) {
						// The popup menu is created and registered once per action mode;
						// OnDestroyActionMode unregisters it and clears it so the next mode builds
						// a fresh one.
						if (this.popupMenu == null) {
							this.popupMenu = new PopupMenu(this.Activity.ApplicationContext, anchorView);
	                        this.popupMenu.Inflate(this.ContextualActionBarSettings.PopupMenuLayoutId);
	                        this.popupMenu.MenuItemClick += (sender, e) => {
	                            MenuCommandManager.ExecuteCommand(this, e.Item);
	                        };
	                        MenuCommandManager.Register(this, this.popupMenu.Menu);
						}

	                    this.popupMenu.Show();
                    }
            }

            // The click is always reported as handled, whatever ExecuteCommand returned.
            return true;
        }

		/// <summary>
		/// Creates the actionbar for when an action mode is first created.
		/// </summary>
		/// <param name="mode">The actionMode associated with the actionbar.</param>
		/// <param name="menu">The menu to be displayed in the contextual action bar.</param>
		/// <returns><c>true</c> if the creation is successful; otherwise, <c>false</c>.</returns>
	    public bool OnCreateActionMode(ActionMode mode, IMenu menu) {
			// Only one action mode is tracked at a time; any previous mode is finished before the
			// new one replaces it.
			if (this.mode != null)
				this.mode.Finish();

            this.mode = mode;
			
		    if (this.ContextualActionBarSettings.ActionBarLayoutId > 0) {
		        this.Activity.MenuInflater.Inflate(this.ContextualActionBarSettings.ActionBarLayoutId, menu);
                MenuCommandManager.Register(this, menu);

		        this.refreshMenuItem = menu.FindItem(this.ContextualActionBarSettings.MenuCheckAllId);

			    // After a rotation the restarting flag set in InitializeView is cleared here and
			    // the check-all icon is brought back in line with the restored selection.
			    if (this.IsRotated) {
			        if (this.ListView != null)
			            this.ListView.SetPropertyValue(UIProperties.IsActivityRestartingProperty, false);

				    this.SynchronizeIsAllItemCheckedState();
			    }

                return true;
            }

		    // Returning false cancels the action mode when no contextual action bar layout is
		    // configured.
		    return false;
		}

        /// <summary>
        /// Called when an <see cref="ActionMode"/> ends (when the user finishes the actionbar).
        /// </summary>
        /// <param name="mode">The current ActionMode being destroyed.</param>
        public void OnDestroyActionMode(ActionMode mode) {
			var menu = mode.Menu;
            MenuCommandManager.Unregister(menu);

			// Setting this to false here, while not suppressed, also unchecks every item in the
			// list.
			this.IsAllItemChecked = false;
            
            if (this.popupMenu != null) {
                MenuCommandManager.Unregister(this.popupMenu.Menu);

                this.popupMenu = null;
            }

            // During a configuration change SelectedItems is kept so the selection survives on the
            // recreated fragment; otherwise ending the mode clears the selection.
            if (!this.IsRotating) {
                var selectedItems = this.ListView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
                if ((selectedItems != null) && (selectedItems.Count > 0))
                    selectedItems.Clear();
            }
        }

        /// <summary>
        /// Called to refresh an action mode's action menu.
        /// </summary>
        /// <param name="mode">The action mode being prepared.</param>
        /// <param name="menu">The menu of the action mode.</param>
        /// <returns><c>true</c> if a contextual action bar layout is defined; otherwise, <c>false</c>.</returns>
		public bool OnPrepareActionMode(ActionMode mode, IMenu menu) {
		    return this.ContextualActionBarSettings.ActionBarLayoutId > 0;
		}

        #endregion

        #region AbsListView.IMultiChoiceModeListener Implementations

        /// <summary>
        /// Called when an item is checked or unchecked in a contextual action bar mode.
        /// </summary>
        /// <param name="mode">Represents the current instance of <see cref="ActionMode"/> object.</param>
        /// <param name="position">Index of the item in the list.</param>
        /// <param name="id">Index of the row in the list.</param>
        /// <param name="isChecked">Indicates whether the item changed to checked or unchecked.</param>
        public void OnItemCheckedStateChanged(ActionMode mode, int position, long id, bool isChecked) {
			var listView = this.ListView;
			if ((listView == null) || UIProperties.GetIsDisposed(this.ListView))
				return;

            var selectedItems = this.ListView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
            if (selectedItems != null) {
                var adapter = this.ListView.GetListAccessor() as ObservableListAdapter;
                // Because of the header shift, the item is read from adapter[position - 1]; a
                // position equal to Count still maps to the last adapter index.
                if ((adapter != null) && (selectedItems != null) && (position <= adapter.Count)) {
                    // The adapter index is one less than the list position because the header view
                    // group occupies position 0; position 0 itself would give index -1 here.
                    var item = adapter[position - 1];
                    if (item != null) {
                        if (isChecked) {
                            if (!selectedItems.Contains(item))
                                selectedItems.Add(item);
                        } else {
                            if (selectedItems.Contains(item))
                                selectedItems.Remove(item);
                        }
                    }
                }
            }			
			
			// While SetAllItemChecked is running, the check-all state is synchronized once at its
			// end instead of after every item.
			if (this.isCheckAllItemsCalledByIsAllItemCheckedProperty)
				return;

			// Synchronize the IsAllItemChecked property with the items.
			if (isChecked)
				this.SynchronizeIsAllItemCheckedState();
			else {
				// Temporary make the OnIsAllItemCheckedChanged method not to act on property changed event.
				this.suppressIsAllItemCheckedChangingEvent = true;

				// Otherwise, set the check on it to false.
				this.IsAllItemChecked = false;
				this.suppressIsAllItemCheckedChangingEvent = false;
			}

		    this.InvalidateSwipeRefreshLayout();
		}
		
		/// <summary>
		/// Synchronizes the IsAllItemChecked property with the checked state of the items.
		/// </summary>
		private void SynchronizeIsAllItemCheckedState() {
			var listView = this.ListView;
			if ((listView == null) || UIProperties.GetIsDisposed(this.ListView))
				return;
			
            var selectedItems = this.ListView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);
            var adapter = this.ListView.GetListAccessor() as ObservableListAdapter;
			// With no adapter or no SelectedItems the result stays true, and an adapter with only
			// group items also reports all checked.
			var allItemsAreChecked = true;
			if ((adapter != null) && (selectedItems != null)) {
				for (int index = 0; index < adapter.Count; index++) {
					// Ignore the group items.
				    var item = adapter[index];
					// Group items are ignored so a list can count as fully checked when every
					// non-group item is selected.
					if (!(item is IGroupItem) && !selectedItems.Contains(item)) {
						allItemsAreChecked = false;
						break;
					}
				}
			}
			
			// Suppression keeps this assignment from calling SetAllItemChecked, which would check
			// or uncheck every item and call this method again.
			suppressIsAllItemCheckedChangingEvent = true;
			this.IsAllItemChecked = allItemsAreChecked;
			suppressIsAllItemCheckedChangingEvent = false;
		}

        #endregion

        void IViewContext.OnViewDismissed(NavigationResult result) {
            throw new NotSupportedException("Fragment doesn't support ViewDismissed operation");
		}
		
		public object FindName(string name) {
			object result = null;
			
			// Views registered by identifier are looked up first; the view service is asked only
			// when none is registered or the entry is null.
			if (ViewIdentifiers.ContainsKey(name))
				result = ViewIdentifiers[name];
			if (result == null)
				result = this.GetService<IViewService>().FindName(this, name);
				
			return result;
		}

		public T FindName<T>(string name) where T : class {
            return this.FindName(name) as T;
		}
		
        /// <summary>
		/// Get the specified service for current view.
        /// </summary>
		/// <typeparam name="TService">The type of the service that this method should return.</typeparam>
        /// <returns>
        /// The specified service.
        /// </returns>
        public virtual TService GetService<TService>() where TService : class, IService {
            return ServiceProvider.GetService<TService>();
        }

        /// <summary>
		/// Get the specified service for current view.
        /// </summary>
		/// <typeparam name="TService">The type of the service that this method should return.</typeparam>
		/// <param name="newInstance">If set to true, creates a new instance of the <see cref="IService"/> object.</param>
        /// <returns>
        /// The specified service.
        /// </returns>
        public virtual TService GetService<TService>(bool newInstance) where TService : class, IService {
            return ServiceProvider.GetService<TService>(newInstance);
        }

		#endregion
		
        #region Private ISupportLocationResult Methods

		/// <summary>
		/// Called when the location has changed.
		/// </summary>
		/// <param name="location">Location.</param>
		public void OnLocationChanged(Location location)
		{
		    // A null location shows a toast and keeps the updates registered; a real location is
		    // passed to the callback and then updates stop, so only one fix is delivered.
		    if (location == null) {
                var service = ServiceProvider.GetService<IPresenterService>();
                if (service != null) {
                    var presenter = service.GetPresenter<IToastPresenter>();
                    if (presenter != null) {
                        presenter.SetOwner(this);
                        presenter.Show("Unabled to retrieve location.");
                    }
                }

                return;
            }

            if (this.locationCallback != null)
                this.locationCallback(LocationRequest.OnLocationChanged, new List<object> { location });

            if (this.LocationManager != null)
                this.LocationManager.RemoveUpdates(this);
		}

        /// <summary>
        /// Called when the provider is disabled by the user.
        /// </summary>
        /// <param name="provider">String.</param>
        public void OnProviderDisabled(string provider) {
            if (this.locationCallback != null)
                this.locationCallback(LocationRequest.OnProviderDisabled, new List<object>()
                {
                    provider
                });
        }

        /// <summary>
        /// Called when the provider is enabled by the user.
        /// </summary>
        /// <param name="provider">Provider.</param>
        public void OnProviderEnabled(string provider) {
            if (this.locationCallback != null)
                this.locationCallback(LocationRequest.OnProviderEnabled, new List<object>()
                {
                    provider
                });
        }

        /// <summary>
        /// Called when the provider status changed. This method is called when a provider is unable to fetch a location or if the provider has recently become available after a period of unavailability.
        /// </summary>
        /// <param name="provider">Provider.</param>
        /// <param name="status">Status.</param>
        /// <param name="extras">Extras.</param>
        public void OnStatusChanged(string provider, Availability status, Bundle extras) {
            if (this.locationCallback != null)
                this.locationCallback(LocationRequest.OnStatusChanged, new List<object>()
                {
                    provider,
                    status,
                    extras
                });
        }
	
		/// <summary>
		/// Registers for location updates using the named provider.
		/// </summary>
		/// <param name="provider">Provider.</param>
		/// <param name="minTime">Minimum time.</param>
		/// <param name="minDistance">Minimum distance.</param>
		/// <param name="locationCallback">The callback invoked on location events.</param>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, Action<LocationRequest, List<object>> locationCallback) {
            // A new request replaces the previous callback, so only the latest caller is notified.
            this.locationCallback = locationCallback;

			if (this.LocationManager != null) 
                LocationManager.RequestLocationUpdates (provider, minTime, minDistance, this);
		}

	    #endregion

        #region ISupportMasterDetail Implementations

        IViewModel ISupportViewModel.ViewModel
        {
            get
            {
                return this.ViewModel;
            }
        }

        bool ISupportMasterDetail.IsMasterFragment
        {
            get
            {
                return this.isMasterFragment;
            }
            set
            {
                this.isMasterFragment = value;
            }
        }

        #endregion
		
		#region Item Binding Adapters Implementation

		/// <summary>
		/// Automatically created dictionary of item binding adapters.
		/// </summary>
		public Dictionary<System.Type, IItemBindingAdapter> ItemBindingAdapters {
			get {
                if (this.itemBindingAdapters == null)
                    this.itemBindingAdapters = new Dictionary<System.Type, IItemBindingAdapter>();
                return this.itemBindingAdapters;
            }
		}
		
		#endregion
		
		#region ISupportRefresh Implementations

        private SwipeRefreshLayout swipeRefreshLayout;

        public SwipeRefreshLayout SwipeRefreshLayout {
            get {
                return this.swipeRefreshLayout;
            }
            private set {
                this.swipeRefreshLayout = value;
            }
        }
        
        /// <summary>
        /// Refreshes the items reloading data from server.
        /// </summary>
        public void OnRefresh() {
			// A pull that arrives while a refresh is running, or while the view model is loading,
			// is ignored so RefreshData is never started twice at once.
			if (this.isRefreshing)
				return;

            var supportRefresh = this.ViewModel as ISupportRefresh;
            if (supportRefresh != null) {
                if (supportRefresh.IsDataLoading)
                    return;

	            // The flag is set before RefreshData so that an IsDataLoading change raised during
	            // that call is handled as part of this refresh.
	            this.isRefreshing = true;
	            supportRefresh.RefreshData();
            }
		}

        protected void InvalidateSwipeRefreshLayout() {
            if (this.SwipeRefreshLayout != null)
                this.SwipeRefreshLayout.Enabled = CanRefresh();
        }

        /// <summary>
        /// Refresh is disabled while a refresh or incremental load runs, and while items are
        /// checked in the contextual action mode, so a pull cannot clash with an ongoing selection.
        /// </summary>
        protected virtual bool CanRefresh() {
		    if (this.isRefreshing)
                return false;

            var incrementalViewModel = this.ViewModel as ISupportIncrementalLoading;
            if (incrementalViewModel != null && incrementalViewModel.IsDataLoading)
                return false;

		    if ((this.ListView.ChoiceMode == ChoiceMode.MultipleModal)) {
                var selectedItems = this.ListView.GetPropertyValue<IList>(BindableProperties.SelectedItemsProperty);

                if ((selectedItems != null) && (selectedItems.Count > 0))
                    return false;
		    }

		    return true;
        }

        #endregion

        int IFragment.MenuLayoutId {
            get { return this.MenuLayoutId; }
        }

        int IFragment.IconId {
            get { return this.IconId; }
        }

        string IFragment.Title {
            get { return this.Title; }
        }

        List<int> IFragment.SourceSharedElementIds {
			get {
				throw new System.NotSupportedException();
			}
		}
		
		List<int> IFragment.TargetSharedElementIds {
			get {
				throw new System.NotSupportedException();
			}
		}
		
		Dictionary<string, View> IFragment.SourceSharedElements {
			get {
				throw new System.NotSupportedException();
			}
		}
		
		Dictionary<string, View> IFragment.TargetSharedElements {
			get {
				throw new System.NotSupportedException();
			}
		}

        Bundle IFragment.Arguments {
            get {
                return base.Arguments;
            }
            set {
                base.Arguments = value;
            }
        }
    }
}
