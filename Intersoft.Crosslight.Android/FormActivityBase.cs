/*
 * An abstract Android activity that ties a typed view model to a layout, to data bindings and to
 * navigation. OnCreate runs a fixed sequence: it restarts the app when the application service is
 * not yet initialized, restores state after a configuration change, creates the view model,
 * imports and registers bindings, and then calls navigation and subclass hooks. During a
 * configuration change, OnRetainCustomNonConfigurationInstance packs the Id, view model and modal
 * callback into a ViewState, and OnRestoreCustomNonConfigurationInstance reads them back on the
 * new instance. The IsRotating flag stops OnDestroy from disposing a view model that is being
 * carried over. OnActivityResult passes results both to the view model's navigation service and to
 * the callback stored by StartModalActivity.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Support.V4.App;
using Android.App;
using System.Linq;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// The class constraint lets every "as TViewModel" cast in this class yield null on a type
	/// mismatch instead of throwing.
	/// </summary>
	public abstract class FormActivityBase<TViewModel> : FragmentActivity, IViewContext, ISupportViewModel, IActivity, ISupportModalActivity, IViewNotification, IServiceAccessor, ILocationListener, ISupportLocationResult
		where TViewModel : class, IViewModel
	{
		/// <summary>
		/// A value of -1 means there is no layout, and InitializeView then skips SetContentView.
		/// Only the int constructor assigns another value.
		/// </summary>
		private readonly int contentLayoutId = -1;
		/// <summary>
		/// Backing field for Id. It is either generated lazily or copied from a retained ViewState,
		/// so the identity survives a configuration change.
		/// </summary>
		private string id;
		
		#region States    
		
		private TViewModel viewModel;
		private TViewModel initialViewModel;
		/// <summary>
		/// Set on the outgoing instance when its state is retained, so OnViewModelDisposed keeps
		/// the view model alive for the new instance.
		/// </summary>
		private bool isRotating;
		/// <summary>
		/// Set on the incoming instance that restored retained state, so OnCreate skips
		/// InitializeNavigation.
		/// </summary>
		private bool isRotated;
		private bool isDisposed;
		/// <summary>
		/// Imported definitions that have no binding description. They are applied once as plain
		/// property values by ProcessPropertySets.
		/// </summary>
		private List<BindingDefinition> propertySets;
		/// <summary>
		/// Binding contexts collected until RegisterBindings runs. UnregisterBindings empties the
		/// list in OnDestroy.
		/// </summary>
		private List<BindingContext> viewBindings;
		/// <summary>
		/// Name-to-object map that FindName checks before asking the view service.
		/// </summary>
		private Dictionary<string, object> viewIdentifiers;
		/// <summary>
		/// Filled only by the LocationManager getter. OnDestroy removes location updates only when
		/// this field was fetched.
		/// </summary>
		private LocationManager locationManager;
		
		public string Id
		{
			get
			{
				// The identity is created on first read: a new GUID with its dashes removed,
				// giving 32 hex characters. NavigationService.PendingViewDismissal is keyed by
				// this value.
				if (string.IsNullOrEmpty(id))
					id = Guid.NewGuid().ToString().Replace("-", "");				
            
				return id;
			}
            
			private set
			{
				id = value;
			}
		}
		
		public TViewModel ViewModel
		{
			get { return viewModel; }
			protected set { viewModel = value; }
		}
		
		protected bool IsRotating
		{
			get { return isRotating; }
			private set { isRotating = value; }
		}
		
		protected bool IsRotated
		{
		    get { return isRotated; }
		    private set { isRotated = value; }
		}
		
		protected bool IsDisposed
		{
			get { return isDisposed; }
			private set { isDisposed = value; }
		}
		
		#endregion
		
		#region Constructors
		
		protected FormActivityBase()
		{
		}
		
		protected FormActivityBase(int contentLayoutId)
			: this()
		{
			this.contentLayoutId = contentLayoutId;
		}
		
		protected FormActivityBase(TViewModel viewModel)
			: this()
		{
			this.initialViewModel = viewModel;
		}
		
		/// <summary>
		/// This constructor is used when the runtime wraps an existing Java object, and it leaves
		/// contentLayoutId at -1.
		/// </summary>
		protected FormActivityBase(IntPtr intPtr, JniHandleOwnership handleOwnership)
			: base(intPtr, handleOwnership)
		{
		}
		
		#endregion
		
		#region UI Activity Overrides
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			var applicationService = ServiceProvider.GetService<IApplicationService>();
			
			// If the application service exists but is not initialized, base.OnCreate is still
			// called as Android requires. The launch intent is then started with ClearTop and this
			// activity finishes before any view model or binding setup. If the service is missing
			// entirely, normal setup continues.
			if (applicationService != null && !applicationService.Initialized)
            {
	            var context = this.BaseContext;
	            if (context != null)
	            {
	            	base.OnCreate(savedInstanceState);
	            	
	            	// if the current activity is NOT the MainActivity, restart the app
	            	var intent = context.PackageManager.GetLaunchIntentForPackage(context.PackageName);
	            	intent.AddFlags(ActivityFlags.ClearTop);
	            	StartActivity(intent);
	            	Finish();
	            	return;
				}
            }
            
			base.OnCreate(savedInstanceState);
			
			// This value is non-null only when the previous instance retained state, so OnRotate
			// runs before the null check below and can fill ViewModel.
			if (LastCustomNonConfigurationInstance != null)
			{
				// Do OnRotate() before initializing the view model, because it restores the view model
				// from custom non-configuration instance.
				OnRotate();
			}
			
			// A restored view model is reused. Otherwise CreateViewModel builds a new one.
			if (ViewModel == null)
				InitializeViewModel();

			// The handler is detached again in OnViewModelDisposed during OnDestroy.
			if (ViewModel != null)
				ViewModel.PropertyChanged += ViewModel_PropertyChanged;

			// setup bindings here
			ImportFromBindingProvider();
			InitializeBindings();
			InitializeView();
			OnViewInitialized();
			
			RegisterBindings();
			
			// A recreated instance skips this step so the caller's navigation service is not told
			// about the same view a second time.
			if (!IsRotated)
				InitializeNavigation();
			
			OnViewNavigated();
			OnViewCreated();
		}

		/// <summary>
		/// Called when the activity has detected the user's press of the back key. <br></br>
		/// The default implementation consists of calling the base method and then
		/// calling MoveTaskToBack(true).
		/// </summary>
		public override void OnBackPressed()
		{
			base.OnBackPressed();
			
			// base.OnBackPressed finishes the activity. A root view also moves its task to the
			// back.
			if (this.IsRootView())
            	this.MoveTaskToBack(true);
		}

		/// <summary>
		/// Called after change on configuration
		/// </summary>
		protected virtual void OnRotate()
		{
			// The retained values are copied onto this instance first. The ViewState wrapper is
			// then disposed, while the view model stays referenced through ViewModel.
			this.OnRestoreCustomNonConfigurationInstance();

			var viewState = LastCustomNonConfigurationInstance as ViewState;
			if (viewState != null)
				viewState.Dispose();
		}
		
		protected override void OnStart()
		{
			base.OnStart();
		}
		
		protected override void OnRestart()
		{
			base.OnRestart();
			
			// If this Id was marked for dismissal while the activity was in the background, the
			// mark is removed and the activity finishes. OnRestart runs before OnResume, so
			// removing the mark here keeps the OnResume check from matching the same Id again.
			if (NavigationService.PendingViewDismissal.Contains(this.Id))
			{
				NavigationService.PendingViewDismissal.Remove(this.Id);
				this.Finish();
			}
		}
		
		protected override void OnResume()
		{		
			base.OnResume();
			
			// This check covers returns to the activity that do not pass through OnRestart.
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
	
		protected override void OnDestroy()
		{
			base.OnDestroy();
			// Teardown order: detach or dispose the view model, then the bindings, identifiers,
			// menu commands and location updates, then the subclass hook, and the activity Dispose
			// runs last.
			this.OnViewModelDisposed();
			
			this.UnregisterBindings();
			this.Identifiers.Clear();
			
			MenuCommandManager.Unregister(this);
			
			if (locationManager != null)
				locationManager.RemoveUpdates(this);
			
			this.OnViewDisposed();
			
			base.Dispose(); // dispose releases all references so it must be the last statement
		}
		
		public virtual void OnRestoreCustomNonConfigurationInstance()
		{
			// IsRotated is set before the type check, so it is true even if the retained object is
			// not a ViewState.
			this.IsRotated = true;
			var viewState = LastCustomNonConfigurationInstance as ViewState;
			if (viewState != null)
			{
				this.Id = viewState.Id;
				// If the retained view model is of another type, the cast yields null and OnCreate
				// creates a fresh one.
				this.ViewModel = viewState.ViewModel as TViewModel;

				// Carrying the modal callback over means a result that arrives after the
				// configuration change still reaches it.
				this.callback = viewState.ModalCallback;
			}
		}
		
		/// <summary>
		/// Retains the view state (id, view model and modal callback) during a configuration change.
		/// </summary>
		/// <returns></returns>
		public override Java.Lang.Object OnRetainCustomNonConfigurationInstance()
		{
			// Marking the activity as rotating makes OnDestroy leave the view model undisposed,
			// because the new instance takes it over.
			this.IsRotating = true;
			var viewState = this.CreateViewState();
			if (viewState != null)
			{
				viewState.Id = this.Id;
				viewState.ViewModel = this.ViewModel;
				
				viewState.ModalCallback = this.callback;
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
		
		#endregion
		
		#region Protected Methods

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// The flag is set after base disposal, so it is true once Dispose has run.
			this.IsDisposed = true;
		}
		
		protected virtual void InitializeViewModel()
		{
			// OnCreate calls this only when no view model was restored.
			this.ViewModel = CreateViewModel();
		}
		
		protected virtual void OnViewNavigated()
		{
		}

		protected virtual void OnViewModelDisposed()
		{
			if (this.ViewModel != null)
			{
				// The handler is always detached. The view model is disposed only when it is not
				// being handed to a recreated instance.
				this.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

				if (!this.IsRotating)
					this.ViewModel.Dispose();
			}
		}
		
		protected virtual void OnViewDisposed()
		{
		}
		
		protected virtual void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the "Resources" property name is dispatched. All other names are ignored by
			// default.
			if (e.PropertyName == "Resources")
				OnViewModelResourcesChanged();
		}
		
		protected virtual void OnViewModelResourcesChanged()
		{}

		/// <summary>
		/// Override this method to return a custom ViewState object (used for custom non-configuration state).
		/// </summary>
		/// <returns></returns>
		protected virtual ViewState CreateViewState()
		{
			// Subclasses can return a derived ViewState to keep more state.
			// OnRetainCustomNonConfigurationInstance fills in Id, ViewModel and ModalCallback, and
			// a null return retains nothing.
			return new ViewState();
		}
		
		#endregion
		
		#region Interface Implementation
		
		/// <summary>
		/// This private method is one fixed handler, so the same delegate is used for both += and
		/// -=.
		/// </summary>
		private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.OnViewModelPropertyChanged(e);
		}
		
		protected virtual void OnRestoreNonConfigurationInstance()
		{
		}
		
		int IActivity.MenuLayoutId
		{
			get { return this.MenuLayoutId; }
		}
		
		void IActivity.SetViewModel(IViewModel viewModel)
		{
			// A view model of another type sets ViewModel to null.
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
			// Forwards to StartActivity.
			this.StartActivity(intent);
		}
		
		void IActivity.LaunchActivityForResult(Intent intent, int requestCode, Bundle options)
		{
			this.StartActivityForResult(intent, requestCode);
		}
		
		Type IActivity.GetActivityContainerType()
		{
			// Any caller of this member gets NotSupportedException.
			throw new NotSupportedException();
		}
		
		#endregion
		
		#region Location Services
		
		/// <summary>
		/// Gets the Location Manager API though which all location services requests are to be made.
		/// </summary>
		public LocationManager LocationManager
		{
			get
			{
				// The service is fetched once and cached. The "as" cast gives null if it is not a
				// LocationManager, and every caller checks for null.
				if (locationManager == null)
					locationManager = GetSystemService(Context.LocationService) as LocationManager;
					
				return locationManager;
			}
		}
		
		/// <summary>
		/// Interface for receiving location updates via the activity's <see cref="LocationManager"/>.
		/// </summary>
		public void OnLocationChanged (Location location)
		{
			// A non-null fix is sent to the callback as a one-element list, and updates are then
			// removed, so each RequestLocationUpdates call delivers at most one location. A null
			// location shows a toast owned by this activity.
			if (location != null)
			{
				if (locationResultCallback != null)
					locationResultCallback(LocationRequest.OnLocationChanged, new List<object> { location });

				if (LocationManager != null)
					LocationManager.RemoveUpdates(this);
			}
			else
			{
				var service = ServiceProvider.GetService<IPresenterService>();
				if (service != null)
				{
					var toastPresenter = service.GetPresenter<IToastPresenter>();
					if (toastPresenter != null)
					{
						toastPresenter.SetOwner(this);
						toastPresenter.Show("Unabled to retrieve location.");
					}
				}
			}
		}

		/// <summary>
		/// Interface for receiving notification when the provider is disabled.
		/// </summary>
		public void OnProviderDisabled (string provider)
		{
			if (locationResultCallback != null)
				locationResultCallback(LocationRequest.OnProviderDisabled, new List<object> { provider });
		}

		/// <summary>
		/// Interface for receiving notification when the provider is enabled.
		/// </summary>
		public void OnProviderEnabled (string provider)
		{
			if (locationResultCallback != null)
				locationResultCallback(LocationRequest.OnProviderEnabled, new List<object> { provider });
		}

		/// <summary>
		/// Interface for receiving notification when there is a change in the provider's <see cref="Availability"/>.
		/// </summary>
		public void OnStatusChanged (string provider, Availability status, Bundle extras)
		{
			if (locationResultCallback != null)
				locationResultCallback(LocationRequest.OnStatusChanged, new List<object> { provider, status, extras });
		}

		/// <summary>
		/// Registers the current activity to be notified periodically of the device's current location.
		/// </summary>
		public void RequestLocationUpdates (string provider, long minTime, float minDistance, Action<LocationRequest, List<object>> locationCallback)
		{
			// Each call replaces the previous callback. If LocationManager is null, the callback
			// is stored but never called.
			locationResultCallback = locationCallback;

			if (LocationManager != null)
				LocationManager.RequestLocationUpdates(provider, minTime, minDistance, this);
		}
		
		#endregion
		
		#region Layout Views
		
		/// <summary>
		/// Gets the id of the current activity content layout.
		/// </summary>        
		protected virtual int ContentLayoutId
		{
        	// Returns -1 unless the int constructor set a layout, in which case the value is used
        	// as a resource id.
        	get { return this.contentLayoutId; }
		}
		
		/// <summary>
		/// Gets the id of the current activity menu layout.
		/// </summary>
		protected virtual int MenuLayoutId
		{
			// Zero means no menu. OnCreateOptionsMenu inflates only values greater than zero.
			get { return 0; }
		}
		
		/// <summary>
		/// Gets a value that indicates whether to show the action bar's up button.
		/// </summary>                
		protected virtual bool ShowActionBarUpButton
		{
			get
			{
				// Subclasses return true to have OnViewInitialized enable the action bar's up
				// button.
				return false;
			}
		}

		#endregion
		
		#region Binding
		
		private List<BindingDefinition> PropertySets
		{
			get
			{
				// Created on first use, so code that only reads the list never sees null.
				if (this.propertySets == null)
					this.propertySets = new List<BindingDefinition>();
				
				return this.propertySets;
			}
		}
		
		private List<BindingContext> BindingContexts
		{
			get
			{
				// Created on first use, so AddBinding and the register and unregister methods
				// never see null.
				if (this.viewBindings == null)
					this.viewBindings = new List<BindingContext>();
				
				return this.viewBindings;
			}
		}
        
        private Dictionary<string, object> Identifiers
        {
            get
            {
                // Created on first use. OnDestroy clears the map.
                if (this.viewIdentifiers == null)
                    this.viewIdentifiers = new Dictionary<string, object>();
                
                return this.viewIdentifiers;
            }
        }
		
		/// <summary>
		/// Adds the <see cref="BindingContext"/> object to the current context (generates a <see cref="BindingContext"/> using the parameters specified).
		/// </summary>
		public void AddBinding(View targetView, BindableProperty property, BindingDescription binding)
		{
			// The View overloads bind to a view instance that already exists.
			this.BindingContexts.Add(AndroidUtility.CreateBindingContext(targetView, property, binding));
		}
		
		/// <summary>
		/// Adds the <see cref="BindingContext"/> object to the current context (generates a <see cref="BindingContext"/> using the parameters specified).
		/// </summary>
		public void AddBinding(View targetView, BindableProperty property, string path)
		{
			// The path overloads capture ViewModel at call time as the binding source. If it is
			// still null, RegisterBindings fills in the source later.
			this.BindingContexts.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, this.ViewModel)));
		}
		
		/// <summary>
		/// Adds the <see cref="BindingContext"/> object to the current context (generates a <see cref="BindingContext"/> using the parameters specified).
		/// </summary>
		public void AddBinding(View targetView, BindableProperty property, string path, BindingMode mode)
		{
			this.BindingContexts.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, this.ViewModel, mode)));
		}
		
		public void AddBinding(string targetViewName, BindableProperty property, BindingDescription binding)
		{
			// The name overloads keep the target name on the context. RegisterBindings sends the
			// name "ActionBar" to the activity's action bar.
			this.BindingContexts.Add(AndroidUtility.CreateBindingContext(targetViewName, property, binding));
		}
		
		public void AddBinding(string targetViewName, BindableProperty property, string path)
		{
			this.BindingContexts.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, this.ViewModel)));
		}
		
		public void AddBinding(string targetViewName, BindableProperty property, string path, BindingMode mode)
		{
			this.BindingContexts.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, this.ViewModel , mode)));
		}
		
		#endregion
		
		#region Initializers

		protected virtual TViewModel CreateViewModel()
		{
			// TViewModel needs a public parameterless constructor. Otherwise Activator throws.
			return Activator.CreateInstance(typeof(TViewModel)) as TViewModel;
		}
		
		/// <summary>
		/// Imports and processes bindings from an <see cref="ImportBindingAttribute"/> on the current view.
		/// </summary>
		void ImportFromBindingProvider()
		{
			// Inherited attributes count, and only the first attribute found is used.
			var attributes = this.GetType().GetCustomAttributes(typeof(ImportBindingAttribute), true);
			if (attributes != null && attributes.Length > 0)
			{
				var importBindingAttribute = attributes.ElementAt(0) as ImportBindingAttribute;
				if (importBindingAttribute != null)
				{
					// If BindingType does not implement IBindingProvider, the cast yields null and
					// nothing is imported.
					var provider = Activator.CreateInstance(importBindingAttribute.BindingType) as IBindingProvider;
					if (provider != null)
					{
						var bindings = provider.GetBindings();
						foreach (BindingDefinition definition in bindings)
						{
							// if no binding description is provided, store it and process the binding after Initialize(...) is called, 
							// during this time binding source should have been set
							if (definition.Binding == null)
							{
								// A definition with no binding description is applied as a
								// one-time property set. With a TargetName it binds by name, and
								// otherwise only when Target is a View.
								this.PropertySets.Add(definition);
							}
							else if (!string.IsNullOrEmpty(definition.TargetName))
							{
								this.AddBinding(definition.TargetName, definition.Property, definition.Binding);
							}
							else
							{
								var target = definition.Target as View;
								if (target != null)
									this.AddBinding(target, definition.Property, definition.Binding);
							}
						}
					}
				}
			}
		}
		
		protected virtual void InitializeBindings()
		{
		}
		
		private void InitializeNavigation()
		{
			var intent = this.Intent;
			if (intent != null)
			{
				// A missing flag defaults to non-modal.
				var isModal = intent.GetBooleanExtra(Constants.IsModalNavigationFlag, false);

				IViewContext caller = null;
				ISupportViewModel callerSupport = null;
				INavigable callerViewModel = null;

				// A missing caller flag gives -1 as the lookup key for the calling view context.
				var callerFlag = intent.GetIntExtra(Constants.CallerFlag, -1);
				caller = BindingManager.GetViewContext(callerFlag);
				callerSupport = caller as ISupportViewModel;
				if (callerSupport != null)
				{
					// A caller with no INavigable view model leaves callerViewModel null, and then
					// no navigation service is notified.
					callerViewModel = callerSupport.ViewModel as INavigable;

					// when the caller holds an EmptyViewModel, navigation is started
					// from the view model of the current activity instead.
					if (callerViewModel != null && callerViewModel.GetType() == typeof(Crosslight.ViewModels.EmptyViewModel))
						callerViewModel = this.ViewModel as INavigable;
				}
				
				if (callerViewModel != null)
				{
					// The caller's navigation service is told whether this view was opened
					// normally or as a modal.
					if (!isModal)
					{
						var incomingNavigationService = callerViewModel.NavigationService as NavigationService;
						incomingNavigationService.OnNavigationStarted(this);
					}
					else
					{
						var incomingNavigationService = callerViewModel.NavigationService as NavigationService;
						incomingNavigationService.OnModalNavigationStarted(this);
					}
				}
			}
		}
		
		protected virtual void InitializeView()
		{
			// With -1, no layout is set here, and a subclass may call SetContentView itself.
			if (this.ContentLayoutId != -1)
				this.SetContentView(this.ContentLayoutId);
		}
		
		#endregion
		
		#region Android Methods
		
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			// Call the callback for modal navigation
			if (requestCode == 1100)
			{
				// With Result.Ok, a NavigationResultIntent in data takes priority over the static
				// NavigationService.ModalNavigationResult, and the static value is then cleared.
				// Any other result code reports a Cancel result instead.
				var navigable = this.ViewModel as INavigable;
				if (navigable != null)
				{
					var modalNavigationService = navigable.NavigationService as NavigationService;
					if (modalNavigationService != null)
					{
						if (resultCode == Result.Ok)
						{
							var modalNavigationResult = NavigationService.ModalNavigationResult;
							var resultIntent = data as NavigationResultIntent;
							if (resultIntent != null)
								modalNavigationResult = resultIntent.Result;
							
							if (modalNavigationResult != null)
								modalNavigationService.OnModalNavigationFinished(modalNavigationResult);
								
							// cleanup the static stuff
							NavigationService.ModalNavigationResult = null;
						}
						else
						{
							modalNavigationService.OnModalNavigationFinished(new NavigationResult(NavigationResultAction.Cancel));
						}
					}
				}
			}

			// Call the callback of StartActivityForResult
			if (callback != null)
			{
				// The launched activity may return no data, for example after finishing without
				// SetResult. This activity's own Intent then carries the request code and cancel
				// flag.
				if (data == null)
					data = this.Intent;
				
				data.PutExtra(Constants.RequestCode, requestCode);
				data.PutExtra(Constants.IsCancelled, resultCode == Result.Canceled);
				callback(data);
				// The return skips base.OnActivityResult. The stored callback stays set, so later
				// results on this activity also reach it.
				return;
			}
			
			base.OnActivityResult(requestCode, resultCode, data);
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			// Returning false when no menu layout is given means no options menu is shown.
			if (this.MenuLayoutId > 0)
			{
				this.MenuInflater.Inflate(this.MenuLayoutId, menu);
				MenuCommandManager.Register(this, menu);
				return true;
			}
			
			return false;
		}
		
		protected override void OnNewIntent(Intent intent)
		{
			base.OnNewIntent(intent);
			
			try
			{
				// The delegate is resolved only when the container can supply one. Any exception
				// is swallowed so intent delivery goes on.
				if (Crosslight.Containers.IocContainer.Current.CanResolve(typeof(IPushNotificationDelegate)))
				{
					var pushNotificationDelegate = Crosslight.Containers.IocContainer.Current.Resolve<IPushNotificationDelegate>();
                    if (pushNotificationDelegate != null)
                        pushNotificationDelegate.OnNotificationReceived(intent);
				}
			}
			catch 
			{}
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// The Home (up) item finishes the activity, and the item is still passed to
			// MenuCommandManager and the base method.
			if (item.ItemId == global::Android.Resource.Id.Home)
				this.Finish();
			
			MenuCommandManager.ExecuteCommand(this, item);
			
			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// Method raised when the current view is created, the content view is already set and bindings is already initialized and registered.
		/// </summary>
		protected virtual void OnViewCreated()
		{ }
		
		internal void OnViewDismissed(NavigationResult result)
		{
			// A programmatic dismissal finishes without setting a result or a transition
			// animation, so the caller receives Canceled and reports a Cancel navigation result.
			// Otherwise the caller gets Ok along with the NavigationResult.
			if (result.IsProgrammaticDismissed)
			{
				this.OverridePendingTransition(0, 0);
				this.Finish();
			}
			else
			{
				this.SetResult(Result.Ok, new NavigationResultIntent(result));
				this.Finish();
			}
		}
		
		protected virtual void OnViewInitialized()
		{
			// Property sets look views up by name, so the content view must already be set.
			this.ProcessPropertySets();
			
			if (this.ShowActionBarUpButton && this.ActionBar != null)
				this.ActionBar.SetDisplayHomeAsUpEnabled(true);
		}
		
		private void ProcessPropertySets()
		{
			foreach (var set in this.PropertySets)
			{
				// The target is found through FindName, which checks identifiers first and then
				// the view service. Names that are not found are skipped.
				var target = this.FindName<View>(set.TargetName);
				if (target != null)
				{
					target.SetPropertyValue(set.Property, set.Source);
				}
			}
		}
		
		internal virtual void RegisterBindings()
		{
			foreach (var contextBinding in this.BindingContexts)
			{
				// A context without a source is bound to the current ViewModel at registration
				// time.
				if (contextBinding.Binding.Source == null)
				{
					var binding = contextBinding.Binding;
					binding.Source = this.ViewModel;
				}
		
				// For the "ActionBar" target, a new context aimed at the activity's ActionBar is
				// registered in place of this one. Nothing is registered when there is no action
				// bar.
				if (contextBinding.TargetName == "ActionBar")
				{
					if (this.ActionBar != null)
					{
						var actionBarContextBinding =AndroidUtility.CreateBindingContext(this.ActionBar, contextBinding.Property, contextBinding.Binding);
						BindingManager.Register(this, actionBarContextBinding);
					}
				}
				else
				{
					BindingManager.Register(this, contextBinding);
				}
			}
			
			// The activity itself is registered after all of its individual contexts.
			BindingManager.Register(this);
		}
		
		internal virtual void UnregisterBindings()
		{
			// Each context is unregistered, then the activity, and the list is cleared so that a
			// later registration starts empty.
			foreach (var contextBinding in this.BindingContexts)
				BindingManager.Unregister(this, contextBinding);
			
			BindingManager.Unregister(this);
			this.BindingContexts.Clear();
		}
        
        public void RegisterViewIdentifier(string id, object view)
        {
        	// Dictionary.Add throws ArgumentException when the id is already present.
        	Identifiers.Add(id, view);
        }

        public void ReinitializeBinding(string targetViewName, BindableProperty property)
        {
			// Only the first context matching both the name and the property is reinitialized. If
			// none matches, nothing happens.
			var binding = this.BindingContexts.FirstOrDefault(o => o.TargetName == targetViewName && o.Property == property);
			if (binding != null)
				BindingManager.InitializeBindingContext(binding);
        }
        #endregion
        
        #region ISupportModalActivity Members

		NavigationTarget modalTarget;
		NavigationTarget IActivity.NavigationTarget
		{
			get { return this.modalTarget; }
			set { this.modalTarget = value; }
		}

		#endregion

		#region ISupportViewModel Members

		IViewModel ISupportViewModel.ViewModel
		{
			get { return this.ViewModel; }
		}

		#endregion

		#region IViewNotification Members

		public object FindName(string name)
		{
			object result = null;
            // A name that is missing or mapped to null falls back to the IViewService lookup.
            if (this.Identifiers.ContainsKey(name))
            	result = this.Identifiers[name];
            
            if (result == null)
            	result = this.GetService<IViewService>().FindName(this, name);
            
            return result;
		}
		
        public T FindName<T>(string name) where T : class
        {
            // Returns null when the object found is not a T.
            return this.FindName(name) as T;
        }

		void IViewContext.OnViewDismissed(NavigationResult result)
		{
			this.OnViewDismissed(result);
		}

		#endregion
		
        #region IServiceAccessor implementation
		
        public virtual TService GetService<TService> () where TService : class, IService
        {
            // These methods are virtual so a subclass can return services from somewhere other
            // than ServiceProvider.
            return ServiceProvider.GetService<TService>();
        }
		
        public virtual TService GetService<TService> (bool newInstance) where TService : class, IService
        {
            return ServiceProvider.GetService<TService>(newInstance);
        }
        
        #endregion
        
		#region Location Services
		
		private Action<LocationRequest, List<object>> locationResultCallback;
		private Action<LocationRequest, List<object>> LocationResultCallback
		{
			get { return this.locationResultCallback; }
			set { this.locationResultCallback = value;}
		}
		
		#endregion
		
		#region Modal Navigation
		
		private Action<object> callback;
		
        /// <summary>
        /// Launches the activity in a stack and stores the callback for later execution.
        /// </summary>
        /// <param name="intent"></param>
        /// <param name="requestCode"></param>
        /// <param name="callback"></param>
		public void StartModalActivity(Intent intent, int requestCode, Action<object> callback)
		{
			// The callback is stored before launching and is also carried across a configuration
			// change, and OnActivityResult calls it with the result.
			this.callback = callback;
			this.StartActivityForResult(intent, requestCode);
		}
		
		/// <summary>
		/// Occurs when a view is dismissed.
		/// </summary>
		public event EventHandler<DismissViewEventArgs> ViewDismissed;
		
		#endregion
	}
}
