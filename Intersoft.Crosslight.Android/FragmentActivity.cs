/*
 * Generic support-library activity that owns a view model of type TViewModel and shows one current
 * fragment in a container view, wiring up bindings, navigation, rotation state, modal results and
 * location updates around it. OnCreate runs a fixed sequence: restore retained state after a
 * rotation, create the view model if none, import and register bindings, set the content view,
 * navigate to the first fragment, then report the navigation to the caller's navigation service.
 * Navigate and NavigateBack swap fragments in the container and keep a NavigationStack of
 * contexts. OnBackPressed pops through that stack before trying master/detail, view-pager and
 * drawer handling, and only then the platform back behaviour. On a configuration change the Id,
 * view model, stack and fragment state are packed into a FragmentActivityViewState, and the
 * IsRotating flag keeps OnDestroy from disposing the view model and fragment that the next
 * instance reuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using Object = Java.Lang.Object;

using Android.Locations;
using Intersoft.Crosslight.ViewModels;
using Android.Views.Animations;
using Intersoft.Crosslight.Containers;
using System.Collections;

namespace Intersoft.Crosslight.Android
{
    public abstract class FragmentActivity<TViewModel> : global::Android.Support.V4.App.FragmentActivity, IFragmentActivity, IActivity, IViewContext, ISupportViewModel, ISupportModalActivity, IViewNotification, IServiceAccessor, ILocationListener, ISupportLocationResult where TViewModel : class, IViewModel
    {
        #region Fields

        /// <summary>
        /// Backing field for Id; it is created lazily by the getter or copied from the retained
        /// view state after a rotation.
        /// </summary>
        string id;
        TViewModel viewModel;
        /// <summary>
        /// isRotating is set when state is handed to the next instance, isRotated when this
        /// instance took state from a previous one, isDisposed by Dispose(bool), and
        /// hasPendingClose makes OnResume perform a back press.
        /// </summary>
        bool isRotating, isRotated, isDisposed, hasPendingClose;
        ActivityState state;
        LocationManager locationManager;

        /// <summary>
        /// Set by StartModalActivity; while non-null, OnActivityResult passes the result intent to
        /// it and does not call the base implementation.
        /// </summary>
        Action<object> modalCallback;

        #endregion
        #region Properties

        public string Id
        {
            get
            {
                // A GUID string has 36 characters, four of them hyphens, so the id is 32 hex
                // digits; the loop body runs once because that string is never empty.
                while (string.IsNullOrEmpty(id))
                    id = Guid.NewGuid().ToString().Replace("-", "");

                return id;
            }
            private set
            {
                id = value;
            }
        }

        /// <summary>
        /// Assigned by InitializeViewModel, by the rotation restore, or through
        /// IActivity.SetViewModel, where the as-cast stores null for a view model that is not a
        /// TViewModel.
        /// </summary>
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

        /// <summary>
        /// False here, so OnCreate skips InitializeNavigation unless a subclass overrides this to
        /// return true.
        /// </summary>
        protected virtual bool ShouldHandleNavigation
        {
            get { return false; }
        }

        /// <summary>
        /// Written by the lifecycle overrides below: Resuming in OnResume, Paused in both OnPause
        /// and OnStop, Destroying in OnDestroy.
        /// </summary>
        public ActivityState State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// When set, the next OnResume calls OnBackPressed; nothing in this class resets the flag.
        /// </summary>
        public bool HasPendingClose
        {
            get { return hasPendingClose; }
            set { hasPendingClose = value; }
        }

        #endregion
        #region Methods

        protected override void OnCreate (Bundle savedInstanceState)
        {
            ServiceProvider.GetService<IApplicationService>();

            // When the assembly version check fails, the app is relaunched from its launch intent
            // with ClearTop and this instance finishes. base.OnCreate is still called as the
            // platform requires, but nothing below runs for this instance.
            if (!AppRuntime.CheckAssemblyVersion())
            {
                Intent launchIntent = BaseContext.PackageManager.GetLaunchIntentForPackage(this.BaseContext.PackageName);
                launchIntent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(launchIntent);

                base.OnCreate (savedInstanceState);
                this.Finish();
                return;
            }

            base.OnCreate (savedInstanceState);

            // The support library returns a non-null value here only when the previous instance
            // gave state from OnRetainCustomNonConfigurationInstance, i.e. after a configuration
            // change such as rotation.
            if (LastCustomNonConfigurationInstance != null)
                OnRotate();
			
			// After a rotation the view model came from the retained state, so a new one is
			// created only on a fresh start.
			if (ViewModel == null)
				InitializeViewModel();

            // Unsubscribed again in OnViewModelDisposed during OnDestroy, so a view model kept
            // across rotation does not hold the old instance.
            if (ViewModel != null)
                ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            
            // Import must run before InitializeBindings and RegisterBindings: it fills
            // PropertySets and RegisteredBindings, which OnViewInitialized and RegisterBindings
            // then read.
            ImportFromBindingProvider();
            InitializeBindings();

            // The content layout has to be set before the first navigation, because Navigate
            // replaces the fragment inside FragmentContainerId, which lives in that layout.
            InitializeView();

            // After a rotation the fragment manager has already recreated the fragment and the
            // restore step picked it up, so no new navigation is started.
            if (!IsRotated)
				InitializeFragment ();
			
			// Property sets look views up by name, so this step needs the content view and the
			// first fragment in place.
			OnViewInitialized ();

            // RegisterBindings fills any missing binding source with ViewModel, so it must follow
            // view model creation.
            RegisterBindings();

            // The caller's navigation service is told about this activity only on a fresh start
            // and only when the subclass opts in.
            if (!IsRotated)
            {
                if (ShouldHandleNavigation)
                    InitializeNavigation();
            }

            OnViewNavigated();

            // By default this copies the current fragment's FragmentAttribute label and icon to
            // the action bar.
            OnViewCreated();
        }

        /// <summary>
        /// Copies the retained values into this instance first and only then disposes the retained
        /// state object.
        /// </summary>
        protected virtual void OnRotate()
        {
            OnRestoreCustomNonConfigurationInstance();

            FragmentActivityViewState viewState = LastCustomNonConfigurationInstance as FragmentActivityViewState;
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
        }

        protected override void OnResume()
        {
            State = ActivityState.Resuming;
            base.OnResume();

            // A close requested while the activity was not in the foreground is carried out as a
            // back press once it resumes.
            if (HasPendingClose)
                this.OnBackPressed();
        }

        protected override void OnPause()
        {
            State = ActivityState.Paused;
            base.OnPause();
        }

        protected override void OnStop()
        {
            State = ActivityState.Paused;
            base.OnStop();
        }

        /// <summary>
        /// Teardown order: stop location updates, release the view model, drop bindings and the
        /// name map, unregister menu commands, release the fragment, then dispose the managed peer.
        /// The view model and fragment steps keep their objects when IsRotating is set.
        /// </summary>
        protected override void OnDestroy()
        {
            State = ActivityState.Destroying;
            base.OnDestroy ();

            if (locationManager != null)
                locationManager.RemoveUpdates(this);

            OnViewModelDisposed();

            UnregisterBindings();
            ViewsById.Clear();

            MenuCommandManager.Unregister(this);

            OnViewDisposed();

            // Dispose() on a Java.Lang.Object runs the virtual Dispose(bool), so the override
            // below also marks IsDisposed.
            base.Dispose();
        }

        public virtual void OnRestoreCustomNonConfigurationInstance()
        {
            // Set before the type check, so IsRotated is true even when the retained object is not
            // a FragmentActivityViewState.
            IsRotated = true;

            FragmentActivityViewState viewState = LastCustomNonConfigurationInstance as FragmentActivityViewState;
            if (viewState != null)
            {
                Id = viewState.Id;
                ViewModel = viewState.ViewModel as TViewModel;
                NavigationStack = viewState.NavigationStack;

                // The fragment manager recreates the fragment that was in the container; it is
                // looked up by container id and given back its own retained state.
                Fragment = SupportFragmentManager.FindFragmentById(FragmentContainerId) as IFragment;

                if (Fragment != null)
                    Fragment.OnRestoreNonConfigurationInstance(viewState.FragmentViewState);
            }
        }

        public override Object OnRetainCustomNonConfigurationInstance()
        {
            // Marks this instance so OnDestroy leaves the view model and fragment undisposed for
            // the next instance.
            IsRotating = true;

            // If an overridden CreateViewState returns something that is not a
            // FragmentActivityViewState, the cast gives null and nothing is retained.
            FragmentActivityViewState viewState = CreateViewState() as FragmentActivityViewState;
            if (viewState != null)
            {
                viewState.Id = this.Id;
                viewState.ViewModel = this.ViewModel;
                // The stack is passed by reference, so the next instance continues with the same
                // NavigationContext objects and their fragments.
                viewState.NavigationStack = NavigationStack;

                if (Fragment != null)
                    viewState.FragmentViewState = Fragment.OnRetainNonConfigurationInstance();
            }

            return viewState;
        }

        protected override void Dispose (bool disposing)
        {
            base.Dispose (disposing);
            IsDisposed = true;
        }

        /// <summary>
        /// Writes the field directly; a subclass can override CreateViewModel to supply the
        /// instance instead of the default Activator call.
        /// </summary>
        protected virtual void InitializeViewModel()
        {
            viewModel = CreateViewModel();
        }

        protected virtual void OnViewNavigated()
        {
        }

        /// <summary>
        /// Always detaches the PropertyChanged handler, but disposes the view model only when it is
        /// not being handed to the next instance.
        /// </summary>
        protected virtual void OnViewModelDisposed()
        {
            if (ViewModel != null)
            {
                ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

                if (!IsRotating)
                    ViewModel.Dispose();
            }
        }

		/// <summary>
		/// Skipped entirely during rotation, so the fragment and the Fragment reference survive for
		/// the restore step.
		/// </summary>
		protected virtual void OnViewDisposed ()
		{
			if (IsRotating)
				return;

			if (Fragment != null)
			{
				Fragment.DisposeFragment ();
			}
			
			Fragment = null;
		}

		/// <summary>
		/// Only a change of the property named "Resources" is forwarded; every other notification
		/// is ignored unless a subclass overrides this.
		/// </summary>
		protected virtual void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
		{
            if (e.PropertyName == "Resources")
                OnViewModelResourcesChanged();
		}

        protected virtual void OnViewModelResourcesChanged()
        {
        }

        /// <summary>
        /// Overrides must return a FragmentActivityViewState or a subclass of it, otherwise
        /// OnRetainCustomNonConfigurationInstance retains nothing.
        /// </summary>
        protected virtual ViewState CreateViewState()
        {
            return new FragmentActivityViewState();
        }

		void ViewModel_PropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			OnViewModelPropertyChanged (e);
		}

        protected virtual void OnRestoreNonConfigurationInstance()
        {
        }

        /// <summary>
        /// The explicit interface members below forward to the protected virtual members, so
        /// subclass overrides also apply when called through IActivity or IFragmentActivity.
        /// </summary>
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

        int IFragmentActivity.FragmentContainerId
        {
            get { return this.FragmentContainerId; }
        }
        void IFragmentActivity.OnFragmentAttached(IFragment fragment)
        {
            this.OnFragmentAttached(fragment);
        }
        void IFragmentActivity.OnFragmentDetached(IFragment fragment)
        {
            this.OnFragmentDetached(fragment);
        }

        /// <summary>
        /// The options bundle is not passed on; only the intent reaches StartActivity.
        /// </summary>
        void IActivity.LaunchActivity(Intent intent, Bundle options)
        {
            StartActivity(intent);
        }

        void IActivity.LaunchActivityForResult(Intent intent, int requestCode, Bundle options)
        {
            StartActivityForResult(intent, requestCode);
        }

        /// <summary>
        /// Callers through IActivity get NotSupportedException from this activity.
        /// </summary>
        Type IActivity.GetActivityContainerType()
        {
            throw new NotSupportedException();
        }

        // @START: ISupportLocationResult;
        public LocationManager LocationManager
        {
            // Resolved once from the system service and cached; the as-cast yields null if the
            // service is not a LocationManager, and then it is looked up again on the next access.
            get { return locationManager ?? (locationManager = GetSystemService(ContextWrapper.LocationService) as LocationManager); }
        }

        /// <summary>
        /// Set by RequestLocationUpdates and invoked by the ILocationListener methods below with a
        /// LocationRequest kind and a list of arguments.
        /// </summary>
        Action<LocationRequest, List<object>> locationCallback;
        Action<LocationRequest, List<object>> ISupportLocationResult.LocationCallback
        {
            get { return this.locationCallback; }
            set { this.locationCallback = value; }
        }
        // @END: ISupportLocationResult;

        #endregion

        #region FragmentActivity Members

        int contentLayoutId = -1;
        /// <summary>
        /// -1 means InitializeView sets no content view.
        /// </summary>
        protected virtual int ContentLayoutId
        {
            get { return contentLayoutId; }
            private set { contentLayoutId = value; }
        }

        /// <summary>
        /// Used by Navigate and NavigateBack whenever the options carry no positive container id;
        /// also the id used to find the fragment again after rotation.
        /// </summary>
        int fragmentContainerId = -1;
        protected virtual int FragmentContainerId
        {
            get { return fragmentContainerId; }
            set { fragmentContainerId = value; }
        }

        /// <summary>
        /// 0 means no options menu: OnCreateOptionsMenu returns false and OnOptionsItemSelected
        /// skips the menu command step.
        /// </summary>
        protected virtual int MenuLayoutId
        {
            get { return 0; }
        }

        /// <summary>
        /// Definitions that carry no Binding; ProcessPropertySets applies each one once as a fixed
        /// value on the named view.
        /// </summary>
        List<BindingDefinition> propertySets;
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
        /// Binding contexts collected by AddBinding and by the import step; they take effect only
        /// in RegisterBindings and are cleared by UnregisterBindings.
        /// </summary>
        List<BindingContext> registeredBindings;
        internal List<BindingContext> RegisteredBindings
        {
            get
            {
                if (registeredBindings == null)
                    registeredBindings = new List<BindingContext>();

                return registeredBindings;
            }
        }

        protected virtual bool ShowActionBarUpButton
        {
            get { return false; }
        }

        /// <summary>
        /// Top entry is the currently shown target: Navigate pushes, OnBackPressed pops, and
        /// ClearBackStack empties it.
        /// </summary>
        Stack<NavigationContext> navigationStack;
        internal Stack<NavigationContext> NavigationStack
        {
            get
            {
                if (navigationStack == null)
                    navigationStack = new Stack<NavigationContext>();

                return navigationStack;
            }
            set { navigationStack = value; }
        }

        /// <summary>
        /// Name-to-view map filled by RegisterViewIdentifier, searched first by FindName and
        /// cleared in OnDestroy.
        /// </summary>
        Dictionary<string, object> viewsById;
        Dictionary<string, object> ViewsById
        {
            get
            {
                if (viewsById == null)
                    viewsById = new Dictionary<string, object>();

                return viewsById;
            }
        }

        /// <summary>
        /// Uses the library's own layout and container ids, so subclasses that pass nothing get the
        /// default single-container layout.
        /// </summary>
        protected FragmentActivity()
            : this(Resource.Layout.fragmentactivitylayout, Resource.Id.fragmentActivityLayout)
        {
        }

        protected FragmentActivity(int contentLayoutId, int fragmentContainerId)
            : base()
        {
            this.ContentLayoutId = contentLayoutId;
            this.FragmentContainerId = fragmentContainerId;
        }

		/// <summary>
		/// Runtime-created peers skip the other constructors, so ContentLayoutId and
		/// FragmentContainerId stay at -1 unless a subclass overrides them.
		/// </summary>
		protected FragmentActivity (IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
			: base (intPtr, handleOwnership)
		{
		}


        /// <summary>
        /// Each overload only records a binding context; nothing binds until RegisterBindings.
        /// Overloads taking a path bind that path against the ViewModel current at call time.
        /// </summary>
        public void AddBinding(View targetView, BindableProperty property, BindingDescription binding)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, binding));
        }

        public void AddBinding(View targetView, BindableProperty property, string path)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, ViewModel)));
        }

        public void AddBinding(View targetView, BindableProperty property, string path, BindingMode mode)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, ViewModel, mode)));
        }

        /// <summary>
        /// The name overloads record the target by name, so the view does not have to exist yet.
        /// </summary>
        public void AddBinding(string targetViewName, BindableProperty property, BindingDescription binding)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, binding));
        }

        public void AddBinding(string targetViewName, BindableProperty property, string path)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, ViewModel)));
        }

        public void AddBinding(string targetViewName, BindableProperty property, string path, BindingMode mode)
        {
            RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, ViewModel, mode)));
        }

        /// <summary>
        /// Needs the platform ActionBar; the title changes only for a non-empty Label and the icon
        /// only for an IconId above 0, otherwise the action bar keeps its current values.
        /// </summary>
        public void ApplyFragmentAttribute()
        {
            if (this.ActionBar != null)
            {
                FragmentAttribute fragmentAttribute = null;

                if (this.Fragment != null)
                    fragmentAttribute = this.Fragment.GetType().GetAttribute<FragmentAttribute>();

                if (fragmentAttribute != null)
                {
                    if (!string.IsNullOrEmpty(fragmentAttribute.Label))
                        this.ActionBar.Title = fragmentAttribute.Label;

                    if (fragmentAttribute.IconId > 0)
                        this.ActionBar.SetIcon(fragmentAttribute.IconId);
                }
            }
        }

        /// <summary>
        /// Requires a public parameterless constructor on TViewModel, since
        /// Activator.CreateInstance throws otherwise.
        /// </summary>
        protected virtual TViewModel CreateViewModel()
        {
            return Activator.CreateInstance(typeof(TViewModel)) as TViewModel;
        }

        /// <summary>
        /// Reads only the first ImportBindingAttribute, inherited ones included, and needs a
        /// parameterless constructor on its BindingType. Each item returned by the provider must be
        /// a BindingDefinition, since the foreach casts it.
        /// </summary>
        void ImportFromBindingProvider()
        {
            // get ImportBindingAttribute;
            object[] attrs = GetType().GetCustomAttributes(typeof(ImportBindingAttribute), true);
            if (attrs == null || attrs.Length == 0)
                return;

            ImportBindingAttribute importBinding = attrs.ElementAt(0) as ImportBindingAttribute;
            if (importBinding == null)
                return;

            IBindingProvider bindingProvider = Activator.CreateInstance(importBinding.BindingType) as IBindingProvider;
            if (bindingProvider == null)
                return;

            IEnumerable bindingdefinitions = bindingProvider.GetBindings();
            foreach (BindingDefinition def in bindingdefinitions)
            {
                // Sorting order: no Binding makes a fixed property set, a TargetName binds by
                // name, otherwise Target must be a View; a definition with a binding but neither a
                // name nor a View target is dropped.
                if (def.Binding == null) // target property only
                    PropertySets.Add(def);
                else if (!string.IsNullOrEmpty(def.TargetName))
                    AddBinding(def.TargetName, def.Property, def.Binding);
                else
                {
                    View v = def.Target as View;
                    if (v != null)
                        AddBinding(v, def.Property, def.Binding);
                }
            }
        }

		protected virtual void InitializeBindings ()
		{
		}

        protected virtual void InitializeFragment()
        {
            // The first navigation targets the view registered for TViewModel and puts this
            // activity's own ViewModel on the fragment. The direct cast needs a ViewModel that is
            // null or implements INavigable.
            NavigationTarget target = new NavigationTarget(typeof(TViewModel));
            NavigationOptions options = new NavigationOptions() { DirectlySetViewModel = true, FragmentContainerId = FragmentContainerId };
            this.Navigate((INavigable)ViewModel, target, options);
        }

		void InitializeNavigation ()
		{
            if (Intent == null)
                return;

            // Both the modal flag and the caller id come from intent extras; a missing caller id
            // becomes -1 for the view context lookup.
            bool isModalNavigation = Intent.GetBooleanExtra(Constants.IsModalNavigationFlag, false);
            // A master/detail fragment handles its own navigation, so the caller is not notified
            // in that case.
            IMasterDetailFragment masterDetailFragment = this.Fragment as IMasterDetailFragment;
            if (masterDetailFragment != null)
                return;

            IViewContext viewContext = BindingManager.GetViewContext(Intent.GetIntExtra(Constants.CallerFlag, -1));
            ISupportViewModel supportViewModel = viewContext as ISupportViewModel;
            INavigable navigable = null;
            if (supportViewModel != null)
            {
                navigable = supportViewModel.ViewModel as INavigable;
                // When the caller's view model is an EmptyViewModel, this activity's own view
                // model supplies the navigation service instead.
                if (navigable != null && navigable.GetType() == typeof(EmptyViewModel))
                    navigable = ViewModel as INavigable;
            }

            if (navigable == null)
                return;

            // Assumes the service is a NavigationService, since it is cast directly, and reports
            // the start as modal or regular depending on the intent flag.
            if (isModalNavigation)
            {
                ((NavigationService)navigable.NavigationService).OnModalNavigationStarted(this);
            }
            else
            {
                ((NavigationService)navigable.NavigationService).OnNavigationStarted(this);
            }
		}

		/// <summary>
		/// Skips SetContentView when no layout id was given (-1).
		/// </summary>
		protected virtual void InitializeView ()
		{
            if (ContentLayoutId != -1)
			    SetContentView (ContentLayoutId);
		}

        /// <summary>
        /// Pops the current master entry first, so the entry is gone even when false is returned.
        /// Example: stack [A, B] pops B, then navigates the master container back to A and returns
        /// true; stack [A] pops A, finds it empty and returns false.
        /// </summary>
        private bool MasterDetailNavigateBack(IMasterDetailFragment masterDetailFragment)
        {
            if (masterDetailFragment == null)
                return false;

            Stack<NavigationContext> masterNavigationStack = masterDetailFragment.NavigationStack;
            if (masterNavigationStack.Count > 0)
                masterNavigationStack.Pop();

            if (masterNavigationStack.Count > 0)
            {
                NavigationContext context = masterNavigationStack.Peek();
                if (context != null)
                {
                    NavigationOptions options = new NavigationOptions();
                    options.FragmentContainerId = masterDetailFragment.MasterLayoutId;
                    options.IsSelfNavigation = true;

                    masterDetailFragment.NavigateBack(context, options);
                    return true;
                }
            }

            return false;
        }

		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			// Request code 1100 with Canceled only swaps the transition to a fade; no navigation
			// service is notified and ModalNavigationResult is not cleared on this path.
			if (requestCode == 1100 &&
				resultCode == Result.Canceled)
			{
				this.OverridePendingTransition (global::Android.Resource.Animation.FadeIn, global::Android.Resource.Animation.FadeOut);
            }
            else
			{
                // On activities invoked from modal activity; //
                INavigable navigable = ViewModel as INavigable;
                // The activity's own navigation service learns how the modal finished: Ok uses the
                // delivered result, any other result code is reported as Cancelled.
                if (navigable != null)
                {
                    NavigationService navigationService = navigable.NavigationService as NavigationService;
                    if (navigationService != null)
                    {
                        if (resultCode == Result.Ok)
                        {
                            // The static ModalNavigationResult is the fallback; when the delivered
                            // data is still the NavigationResultIntent that OnViewDismissed set,
                            // its Result takes precedence.
                            NavigationResult navigationResult = NavigationService.ModalNavigationResult;
                            {
                                NavigationResultIntent navResultIntent = data as NavigationResultIntent;
                                if (navResultIntent != null)
                                    navigationResult = navResultIntent.Result;
                            }

                            if (navigationResult != null)
                                navigationService.OnModalNavigationFinished(navigationResult);
                        }
                        else
                        {
                            // when resultCode == Canceled;
                            navigationService.OnModalNavigationFinished(new NavigationResult(NavigationResultAction.Cancelled));
                        }
                    }
                }

                // On activities invoked on modal activity; //
                INavigable fragmentNavigable = (this.Fragment as ISupportViewModel).ViewModel as INavigable;
                // The same result goes to the current fragment's navigation service; that lookup
                // needs a non-null Fragment implementing ISupportViewModel, because the as-cast
                // result is dereferenced directly.
                if (fragmentNavigable != null)
                {
                    NavigationService navigationService = fragmentNavigable.NavigationService as NavigationService;
                    if (navigationService != null)
                    {
                        if (resultCode == Result.Ok)
                        {
                            NavigationResult navigationResult = NavigationService.ModalNavigationResult;
                            {
                                NavigationResultIntent navResultIntent = data as NavigationResultIntent;
                                if (navResultIntent != null)
                                    navigationResult = navResultIntent.Result;
                            }

                            if (navigationResult != null)
                                navigationService.OnModalNavigationFinished(navigationResult);
                        }
                        else
                        {
                            // when resultCode == Canceled;
                            navigationService.OnModalNavigationFinished(new NavigationResult(NavigationResultAction.Cancelled));
                        }
                    }
                }

                // Cleared only after both services were notified, so a later result cannot reuse
                // it.
                NavigationService.ModalNavigationResult = null;
			}

			// The callback stays set after use, so it also receives every later result until
			// StartModalActivity replaces it.
			if (modalCallback != null)
			{
                // With no returned data, the activity's own Intent is used, so the extras below
                // are written onto it.
                if (data == null)
                    data = this.Intent;

			    data.PutExtra (Constants.RequestCode, requestCode);
				data.PutExtra (Constants.IsCancelled, resultCode == Result.Canceled);

				modalCallback (data);
				return;
			}

			base.OnActivityResult (requestCode, resultCode, data);
		}

		/// <summary>
		/// Tries four ways to handle back, each only if the earlier ones did not: this activity's
		/// stack, the current master/detail fragment, the last bound fragment inside a
		/// master/detail or view pager, and the drawer's center view model. Only when none applies
		/// does the platform close the activity.
		/// </summary>
		public override void OnBackPressed ()
		{
            bool isPrevented = false;

			// The top entry is the screen being left. Example: stack [Home, Detail] pops Detail,
			// still holds Home, and navigates back to it; stack [Home] pops to empty and falls
			// through to the other handlers.
			if (NavigationStack.Count > 0)
				NavigationStack.Pop ();

			if (NavigationStack.Count > 0)
			{
				IFragment currentFragment = Fragment;

				NavigationContext previousContext = NavigationStack.Peek ();
                NavigationOptions navigationOptions = new NavigationOptions();
                navigationOptions.FragmentContainerId = FragmentContainerId;
				navigationOptions.DoNotAddToNavigationStack = true;

				NavigateBack(previousContext, navigationOptions);

                isPrevented = true;

                // Posted to the UI thread so the old fragment is disposed after the swap, and only
                // if it was really replaced; the drawer indicator then follows the new fragment's
                // up-button setting.
                this.GetService<IViewService>().RunOnUIThread(() =>
                {
                    if (currentFragment == null)
                        return;

                    if (currentFragment != this.Fragment)
                        currentFragment.DisposeFragment();

                    IDrawerActivity drawerActivity = this as IDrawerActivity;
                    if (drawerActivity != null)
                    {
                        if (this.Fragment.ShowActionBarUpButton)
                            drawerActivity.HideDrawerIndicator();
                        else
                            drawerActivity.ShowDrawerIndicator();
                    }
                });
			}

            if (!isPrevented) // check master details;
            {
                // Reached only when this activity's own stack had nothing to go back to.
                IMasterDetailFragment masterDetailFragment = Fragment as IMasterDetailFragment;
                if (masterDetailFragment != null)
                {
                    IFragment masterFragment = masterDetailFragment.MasterFragment;
                    isPrevented = MasterDetailNavigateBack(masterDetailFragment);

                    // The old master fragment is disposed later, and only if the master/detail
                    // fragment now shows a different one.
                    this.GetService<IViewService>().RunOnUIThread(() =>
                    {
                        if (masterFragment != null && masterFragment != masterDetailFragment.MasterFragment)
                            masterFragment.DisposeFragment();
                    });
                }
            }

            if (!isPrevented)
            {
                // Uses the most recently registered view context to find a nested fragment whose
                // own back stack should move.
                IViewContext viewContext = BindingManager.GetLastViewContext(typeof(object));
                if (viewContext is global::Android.Support.V4.App.Fragment)
                {
                    global::Android.Support.V4.App.Fragment compatibilityFragment = viewContext as global::Android.Support.V4.App.Fragment;

                    // back stack on master of a master/detail;
                    if (compatibilityFragment.ParentFragment is IMasterDetailFragment)
                    {
                        IMasterDetailFragment compatibilityMasterDetailFragment = compatibilityFragment.ParentFragment as IMasterDetailFragment;
                        // Skipped when the last context is the master/detail fragment itself
                        // rather than a child inside it.
                        if (viewContext != compatibilityMasterDetailFragment)
                            isPrevented = MasterDetailNavigateBack(compatibilityMasterDetailFragment);
                    }
                    // back stack on master/detail of view pagers;
                    else if (this.Fragment is IViewPagerFragment)
                    {
                        IViewPagerFragment viewPagerFragment = this.Fragment as IViewPagerFragment;
                        IMasterDetailFragment activeMasterDetailChild = viewPagerFragment.ActiveFragment as IMasterDetailFragment;
                        if (activeMasterDetailChild != null)
                        {
                            // Steps back only when the active child's list view model differs from
                            // the pager's own view model.
                            if (activeMasterDetailChild.ActiveChildListViewModel != viewPagerFragment.ViewModel)
                                isPrevented = MasterDetailNavigateBack(activeMasterDetailChild);
                        }
                    }
                }
            }

            if (!isPrevented)
            {
                IDrawerActivity drawerActivity = this as IDrawerActivity;
                IDrawerViewModel drawerViewModel = ViewModel as IDrawerViewModel;
                // Applies only to a drawer activity with a drawer view model, an empty own stack
                // and a current fragment.
                if ((drawerActivity != null && drawerViewModel != null) &&
                    (NavigationStack.Count == 0 && Fragment != null))
                {
                    IViewModel centerViewModel = drawerViewModel.CenterViewModel;
                    INavigable navigable = (Fragment as ISupportViewModel).ViewModel as INavigable;

                    // If the shown view model type differs from CenterViewModel's type, back
                    // returns to the center screen instead of closing.
                    if (navigable != null && centerViewModel != null &&
                        navigable.GetType() != centerViewModel.GetType())
                    {
                        IFragment fragment = Fragment;

                        NavigationTarget target = new NavigationTarget(centerViewModel.GetType());
                        // Not pushed, so the stack stays empty and a further back press on the
                        // center screen reaches the platform default.
                        Navigate(navigable, target, new NavigationOptions() { DoNotAddToNavigationStack = true });

                        isPrevented = true;

                        IListFragment listFragment = drawerActivity.LeftFragment as IListFragment;
                        if (listFragment != null &&
                            listFragment.ListView != null)
                        {
                            ListView listView = listFragment.ListView;

                            ObservableListAdapter adapter = listView.GetListAccessor() as ObservableListAdapter;
                            if (adapter != null)
                            {
                                // Looks for the first item with view type 1 whose target type
                                // matches the center view model, selects it in the list view model
                                // and checks row i + 1, one past the adapter index.
                                for (int i = 0; i < adapter.Count; i++)
                                {
                                    int viewType = adapter.GetItemViewType(i);
                                    if (viewType == 1)
                                    {
                                        NavigationItem item = adapter[i] as NavigationItem;
                                        if (item != null && item.Target.Type == centerViewModel.GetType())
                                        {
                                            IListViewModel listViewModel = listFragment.ViewModel as IListViewModel;
                                            if (listViewModel != null)
                                                listViewModel.SelectedItem = item;

                                            listView.SetItemChecked(i + 1, true);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Disposes the previous fragment only if it was replaced and showed a
                        // different view model type, then sets the drawer indicator from the new
                        // fragment's up-button setting.
                        this.GetService<IViewService>().RunOnUIThread(() =>
                        {
                            if (fragment != null && fragment != this.Fragment)
                            {
                                if ((fragment as ISupportViewModel).ViewModel.GetType() != centerViewModel.GetType())
                                    fragment.DisposeFragment();
                            }

                            if (this.Fragment.ShowActionBarUpButton)
                                drawerActivity.HideDrawerIndicator();
                            else
                                drawerActivity.ShowDrawerIndicator();
                        });
                    }
                }
            }

            if (isPrevented)
                return;

			base.OnBackPressed ();
		}

        /// <summary>
        /// Inflates and registers menu commands only for a positive MenuLayoutId; returning false
        /// leaves the activity without an options menu.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            int layoutId = MenuLayoutId;
            if (layoutId > 0)
            {
                MenuInflater.Inflate(MenuLayoutId, menu);
                MenuCommandManager.Register(this, menu);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Each attached fragment refreshes the action bar title and icon through UpdateView.
        /// </summary>
        protected virtual void OnFragmentAttached(IFragment fragment)
        {
            UpdateView();
        }

        protected virtual void OnFragmentDetached(IFragment fragment)
        {
        }

        /// <summary>
        /// Forwards the new intent to an IPushNotificationDelegate only when the IoC container can
        /// resolve one.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            if (Containers.IocContainer.Current.CanResolve(typeof(IPushNotificationDelegate)))
            {
                IPushNotificationDelegate pushNotificationDelegate = Containers.IocContainer.Current.Resolve<IPushNotificationDelegate>();
                if (pushNotificationDelegate != null)
                    pushNotificationDelegate.OnNotificationReceived(intent);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The Home (up) item finishes the activity, but the menu command and base handling
            // still run afterwards.
            if (item.ItemId == global::Android.Resource.Id.Home)
                Finish();

            if (MenuLayoutId > 0)
                MenuCommandManager.ExecuteCommand(this, item);

            return base.OnOptionsItemSelected(item);
        }

        protected virtual void OnViewCreated()
        {
            this.ApplyFragmentAttribute();
        }

        /// <summary>
        /// A programmatic dismissal closes without animation and without setting a result; any
        /// other dismissal returns Ok with the result wrapped in a NavigationResultIntent for the
        /// caller's OnActivityResult.
        /// </summary>
        internal void OnViewDismissed(NavigationResult result)
        {
            if (result.IsProgrammaticDismissed)
            {
                this.OverridePendingTransition(0, 0);
            }
            else
            {
                SetResult(Result.Ok, new NavigationResultIntent(result));
            }

            Finish();
        }

		protected virtual void OnViewInitialized()
		{
            // Process property sets; //
            ProcessPropertySets();

            // The up button is shown only when a subclass opts in and the platform ActionBar
            // exists.
            if (this.ShowActionBarUpButton)
            {
                if (this.ActionBar != null)
                    this.ActionBar.SetDisplayHomeAsUpEnabled(true);
            }
        }

        /// <summary>
        /// Views are found by name through FindName; a definition whose view is not found is
        /// skipped.
        /// </summary>
        void ProcessPropertySets()
        {
            foreach (BindingDefinition def in PropertySets)
            {
                View v = FindName<View>(def.TargetName);
                if (v == null)
                    continue;

                v.SetPropertyValue(def.Property, def.Source);
            }
        }

        /// <summary>
        /// Drops this activity's previous registration first, then registers each recorded context,
        /// using ViewModel as the source when a binding has none.
        /// </summary>
        internal virtual void RegisterBindings()
        {
            BindingManager.Unregister(this);

            foreach (BindingContext bindingContext in RegisteredBindings)
            {
                if (bindingContext.Binding.Source == null)
                    bindingContext.Binding.Source = ViewModel;

				// Android app has no ActionBar support class to support property binding, this needs to be overriden.
				if (bindingContext.TargetName == "ActionBar")
				{
					if (this.ActionBar != null)
					{
						BindingContext actionBarBindingContext = AndroidUtility.CreateBindingContext(this.ActionBar, bindingContext.Property, bindingContext.Binding);
						BindingManager.Register(this, actionBarBindingContext);
					}
				}
				else
					BindingManager.Register(this, bindingContext);
            }

            BindingManager.Register(this);
        }

        /// <summary>
        /// Unregisters every recorded context and then empties the list, so RegisteredBindings is
        /// empty after OnDestroy.
        /// </summary>
        internal virtual void UnregisterBindings()
        {
            foreach (BindingContext bindingContext in RegisteredBindings)
                BindingManager.Unregister(this, bindingContext);

            BindingManager.Unregister(this);
            RegisteredBindings.Clear();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the same id is registered twice.
        /// </summary>
        public void RegisterViewIdentifier(string id, object view)
        {
            ViewsById.Add(id, view);
        }

        /// <summary>
        /// Re-initializes only the first context matching both name and property; with no match
        /// nothing happens.
        /// </summary>
        public void ReinitializeBinding(string targetViewName, BindableProperty property)
        {
            BindingContext bindingContext = RegisteredBindings.FirstOrDefault(o => o.TargetName == targetViewName && o.Property == property);
            if (bindingContext != null)
                BindingManager.InitializeBindingContext(bindingContext);
        }

        /// <summary>
        /// The loop body runs at most once: if the current view model is INavigable and has a
        /// navigation service, that service is initialized with the given view model.
        /// </summary>
        void ReinitializeViewModel(IViewModel viewModel)
        {
            while (ViewModel != null)
            {
                INavigable navigable = ViewModel as INavigable;
                if (navigable != null)
                {
                    INavigationService navigationService = navigable.NavigationService;
                    if (navigationService != null)
                    {
                        navigationService.Initialize(viewModel);
                        break;
                    }
                }

                break;
            }
        }

        /// <summary>
        /// Detaches rather than removes, so the fragment manager still holds the fragment; input
        /// that is not a support fragment does nothing.
        /// </summary>
        protected void RemoveFragment(IFragment frag)
        {
            global::Android.Support.V4.App.Fragment fragment = frag as global::Android.Support.V4.App.Fragment;
            while (fragment != null)
            {
                global::Android.Support.V4.App.FragmentTransaction transaction = this.SupportFragmentManager.BeginTransaction();
                if (transaction != null)
                {
                    transaction.Detach(fragment);
                    transaction.Commit();
                }

                break;
            }
        }

        /// <summary>
        /// Creates the fragment type registered for the view model type and target name, or returns
        /// null when none is found. Arguments are attached only when fragmentContainerId is 0 or
        /// less; Navigate and NavigateBack pass an id already set from FragmentContainerId, so
        /// their Bundle is attached only when that id is not positive.
        /// </summary>
        protected IFragment ResolveFragment(Type viewModelType, string targetName, Bundle fragmentArguments = null, int fragmentContainerId = 0)
        {
            if (viewModelType != null)
            {
                IFragment fragment = null;

                NavigationTarget target = new NavigationTarget(viewModelType, targetName);

                Type fragmentType = ResolveFragmentContextType(target);
                if (fragmentType != null)
                {
                    // The resolved type needs a parameterless constructor, and the result is null
                    // if the type does not implement IFragment.
                    fragment = Activator.CreateInstance(fragmentType) as IFragment;
                    if (fragment != null)
                    {
                        if (fragmentArguments != null)
                        {
                            if (fragmentContainerId <= 0)
                                fragment.Arguments = fragmentArguments;
                        }
                    }
                }

                return fragment;
            }
			
			return null;
        }

        /// <summary>
        /// Searches first with the two types Activity and IListFragment and, only if that finds
        /// nothing, again with Activity alone.
        /// </summary>
        private Type ResolveFragmentContextType(NavigationTarget navigationTarget)
        {
            Type viewContextType = ApplicationManager.FindViewContextType(navigationTarget, new Type[] 
            { 
                typeof(Activity), typeof(IListFragment)
            }, false);

            if (viewContextType == null)
            {
                viewContextType = ApplicationManager.FindViewContextType(navigationTarget, typeof(Activity), false);
            }

            return viewContextType;
        }

        protected virtual void UpdateView()
        {
            ApplyFragmentAttribute();
        }

        #endregion

        #region IActivity Members

        IViewModel ISupportViewModel.ViewModel
        {
            get { return this.ViewModel; }
        }

        /// <summary>
        /// The loop runs at most once: a non-null entry in ViewsById wins, otherwise the view
        /// service searches this activity by name.
        /// </summary>
        public object FindName (string name)
		{
            object v = null;

            while (v == null)
            {
                if (ViewsById.ContainsKey(name))
                {
                    v = ViewsById[name];
                    if (v != null)
                        break;
                }

		        v = ServiceProvider.GetService<IViewService>().FindName(this, name);
                break;
			}

            return v;
		}

        public T FindName<T>(string name) where T : class
        {
            // Returns null when nothing is found or the found object is not a T.
            return FindName(name) as T;
        }

        #endregion

        #region ISupportServices Members

        /// <summary>
        /// Both overloads forward to ServiceProvider; they are virtual so a subclass can supply its
        /// own services.
        /// </summary>
        public virtual TService GetService<TService>() where TService : class, IService
        {
            return ServiceProvider.GetService<TService>();
        }

        public virtual TService GetService<TService>(bool newInstance) where TService : class, IService
        {
            return ServiceProvider.GetService<TService>(newInstance);
        }

        #endregion

        #region Platform Specific Members

        /// <summary>
        /// The first non-null fix goes to the callback and then stops updates, so each request
        /// yields one location. A null location shows a toast instead, if a presenter service and
        /// toast presenter are available.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            if (location != null)
            {
                Action<LocationRequest, List<object>> callback = ((ISupportLocationResult)this).LocationCallback;
                if (callback != null)
                    callback(LocationRequest.OnLocationChanged, new List<object>() { location });

                if (LocationManager != null)
                    LocationManager.RemoveUpdates(this);
            }
            else
            {
                IPresenterService presenterService = ServiceProvider.GetService<IPresenterService>();
                if (presenterService == null)
                    return;
                
                IToastPresenter toastPresenter = presenterService.GetPresenter<IToastPresenter>();
                if (toastPresenter == null)
                    return;

                toastPresenter.SetOwner(this);
                toastPresenter.Show("Unabled to retrieve location.");
            }
        }

        /// <summary>
        /// The provider callbacks pass their arguments as a list, in parameter order, together with
        /// the matching LocationRequest kind.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
            if (((ISupportLocationResult)this).LocationCallback != null)
            {
                ((ISupportLocationResult)this).LocationCallback(LocationRequest.OnProviderDisabled,
                    new List<object>() { provider });
            }
        }

        public void OnProviderEnabled(string provider)
        {
            if (((ISupportLocationResult)this).LocationCallback != null)
            {
                ((ISupportLocationResult)this).LocationCallback(LocationRequest.OnProviderEnabled,
                    new List<object>() { provider });
            }
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            if (((ISupportLocationResult)this).LocationCallback != null)
            {
                ((ISupportLocationResult)this).LocationCallback(LocationRequest.OnStatusChanged,
                    new List<object>() { provider, status, extras });
            }
        }

        /// <summary>
        /// Replaces any earlier callback and registers this activity as the listener; updates end
        /// after the first fix or in OnDestroy.
        /// </summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, Action<LocationRequest, List<object>> locationCallback)
        {
            ((ISupportLocationResult)this).LocationCallback = locationCallback;
            if (LocationManager != null)
                LocationManager.RequestLocationUpdates(provider, minTime, minDistance, this);
        }

        #endregion
		
		#region INavigate Members


        /// <summary>
        /// The fragment in the container; set by Navigate, NavigateBack and the rotation restore,
        /// null before the first navigation.
        /// </summary>
        public virtual IFragment Fragment
        {
            get;
            set;
        }

        /// <summary>
        /// Does nothing when target or options are null. It may clear and push the stack, resolves
        /// and swaps in the new fragment, and then notifies both the activity and the fragment.
        /// </summary>
        public virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            if (navigationTarget == null || navigationOptions == null)
                return;

            if (navigationOptions.ClearBackStack)
                while (NavigationStack.Count > 0)
                    NavigationStack.Pop();

			NavigationContext navigationContext = null;

            // A context is pushed only for a non-null sender and when the options allow it, so
            // InitializeFragment's first navigation is the stack's bottom entry.
            if (sender != null && !navigationOptions.DoNotAddToNavigationStack)
            {
				navigationContext = new NavigationContext (sender, navigationTarget);
			    NavigationStack.Push(navigationContext);
			}

            if (this.Fragment != null)
				OnFragmentDetached (this.Fragment);
            
            // A non-positive container id in the options is replaced by this activity's own,
            // changing the caller's options object too.
            if (navigationOptions.FragmentContainerId <= 0)
                navigationOptions.FragmentContainerId = FragmentContainerId;

            // Fragment is overwritten before the null check, so when no view type resolves the
            // activity is left with no current fragment and any pushed context holds null.
            this.Fragment = ResolveFragment (navigationTarget.Type, navigationTarget.Name, new Bundle (), navigationOptions.FragmentContainerId);

			// Storing the instance lets NavigateBack reuse the same fragment instead of creating a
			// new one.
			if (navigationContext != null)
				navigationContext.Fragment = this.Fragment;
			
			if (this.Fragment == null)
				return;

            global::Android.Support.V4.App.FragmentTransaction transaction = this.SupportFragmentManager.BeginTransaction();

            transaction.Replace(navigationOptions.FragmentContainerId, (global::Android.Support.V4.App.Fragment)this.Fragment);
            // Commit schedules the replacement; the view model and attach calls below run before
            // the transaction executes.
            transaction.Commit();
			
			// With DirectlySetViewModel the fragment gets the view model from the options, or this
			// activity's own ViewModel when the options carry none.
			if (navigationOptions.DirectlySetViewModel)
			{
				if (navigationOptions.ViewModel != null)
                    this.Fragment.SetViewModel(navigationOptions.ViewModel);
				else
                    this.Fragment.SetViewModel(ViewModel);
			}

			this.Fragment.NavigationTarget = navigationTarget;
            OnFragmentAttached(this.Fragment);
            this.Fragment.OnAttached(sender);
        }

        /// <summary>
        /// Never touches the stack; it shows the context's stored fragment, or a freshly resolved
        /// one, and replays OnAttached with the original sender.
        /// </summary>
        void NavigateBack(NavigationContext navigationContext, NavigationOptions navigationOptions)
        {
            if (this.Fragment != null)
                OnFragmentDetached(this.Fragment);

			if (navigationOptions.FragmentContainerId <= 0)
				navigationOptions.FragmentContainerId = FragmentContainerId;

            if (navigationContext.Fragment != null)
                this.Fragment = navigationContext.Fragment;
            else
                this.Fragment = ResolveFragment(navigationContext.NavigationTarget.Type,
                    navigationContext.NavigationTarget.Name, new Bundle(), navigationOptions.FragmentContainerId);

            if (this.Fragment == null)
                return;

            global::Android.Support.V4.App.FragmentTransaction transaction = this.SupportFragmentManager.BeginTransaction();

            transaction.Replace(navigationOptions.FragmentContainerId, (global::Android.Support.V4.App.Fragment)this.Fragment);
            transaction.Commit();

            OnFragmentAttached(this.Fragment);

            this.Fragment.OnAttached(navigationContext.Sender);
        }
		
		#endregion
		
		#region Implementation of IActivity


        /// <summary>
        /// Backing field for the explicit IActivity.NavigationTarget property.
        /// </summary>
        NavigationTarget navigationTarget;
		NavigationTarget IActivity.NavigationTarget
		{
			get { return navigationTarget; }
			set { navigationTarget = value; }
		}

        /// <summary>
        /// The callback is stored before the activity starts, so OnActivityResult for this request
        /// finds it and hands it the result intent.
        /// </summary>
        public void StartModalActivity(Intent intent, int requestCode, Action<object> callback)
		{
			modalCallback = callback;

			this.StartActivityForResult (intent, requestCode);
		}

        void IViewContext.OnViewDismissed(NavigationResult result)
        {
            OnViewDismissed(result);
        }

        public event EventHandler<DismissViewEventArgs> ViewDismissed;

		#endregion
    }
}
