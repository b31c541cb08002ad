#pragma warning disable 0108
namespace Intersoft.Crosslight.Android
{
	using System;
	using System.Collections.Generic;

	using global::Android.Runtime;
	using global::Android.Support.V4.App;

	/// <summary>A C# implementation of a View Pager Activity.</summary>
	/// <typeparam name="TViewModel">The type of view model supported by the active view control.</typeparam>
	public abstract partial class ViewPagerActivity<TViewModel> : FragmentActivity<TViewModel>, IViewPagerActivity, global::Android.Support.V4.View.ViewPager.IOnPageChangeListener, global::Android.Runtime.IJavaObject, IDisposable
			where TViewModel : class, IMultiPageViewModel
	{
		private Int32 contentLayoutId;
		private Int32 viewPagerId;
		private Int32 viewPagerIndicatorTabId;
		private Int32 tabPageIndicatorId;

		private Dictionary<NavigationItem, Fragment> cachedFragments;
		private Dictionary<NavigationItem, IViewModel> cachedViewModels;

		private Controls.TabPageIndicator tabPageIndicator;

		#region Override Methods

		/// <summary>Gets a value indicating whether this activity handles navigation.</summary>
		protected override Boolean ShouldHandleNavigation
		{
			get { return true; }
		}

		/// <summary>Obtain the saved custom non-orientation configuration.</summary>
		public override void OnRestoreCustomNonConfigurationInstance()
		{
			base.OnRestoreCustomNonConfigurationInstance();

			// The retained state only exists across a configuration change such as rotation; the
			// fragment and view model caches are taken back so the pages and their view models
			// survive instead of being rebuilt.
			if (LastCustomNonConfigurationInstance is ViewPagerActivityViewState viewState)
			{
				this.cachedFragments = viewState.CachedFragments;
				this.cachedViewModels = viewState.CachedViewModels;

				if (viewState.AdapterState != null)
				{
					var fragments = new Dictionary<Int32, global::Android.Support.V4.App.Fragment>();
					var bundle = viewState.AdapterState;

					foreach (var key in bundle.KeySet())
					{
						// Only keys shaped as "f" plus a page index name fragments saved by the
						// adapter; every other key is skipped, and the part after "f" must parse
						// as an integer.
						if (key.StartsWith("f"))
						{
							var index = Java.Lang.Integer.ParseInt(key.Substring(1));
							var fragment = this.SupportFragmentManager.GetFragment(bundle, key);

							if (fragment != null)
							{
								fragments[index] = fragment;
							}
						}
					}

					if (this.ViewModel != null && this.ViewModel.Items != null)
					{
						for (var i = 0; i < this.ViewModel.Items.Length; i++)
						{
							var item = this.ViewModel.Items[i];

							// A restored fragment replaces the cached one only when both exist for
							// that position, and the cached fragment's view model is moved onto it
							// first, so the page keeps its state across the rotation.
							if (fragments.ContainsKey(i) && this.CachedFragments.TryGetValue(item, out var cachedFragment) && cachedFragment is IFragment ifragment)
							{
								var fragment = fragments[i];
								if (fragment is IFragment f)
								{
									f.SetViewModel(ifragment.ViewModel);
									f.NavigationItem = item;
								}

								this.CachedFragments[item] = fragment;
							}
						}
					}
				}
			}
		}

		/// <summary>Retains the dictionary that maps resources to values.</summary>
		/// <returns>The retain.</returns>
		public override Java.Lang.Object OnRetainCustomNonConfigurationInstance()
		{
			// The base class builds the state object through CreateViewState, which here always
			// returns a ViewPagerActivityViewState, so the type check passes unless a subclass
			// overrides that method.
			var state = base.OnRetainCustomNonConfigurationInstance() as ViewState;

			if (state is ViewPagerActivityViewState viewState)
			{
				viewState.CachedFragments = this.cachedFragments;
				viewState.CachedViewModels = this.cachedViewModels;

				if (this.ViewPager.Adapter is ViewPagerAdapter adapter)
				{
					viewState.AdapterState = adapter.State;
				}
			}

			return state;
		}

		/// <summary>Creates a new view state for activity.</summary>
		/// <returns>The view state.</returns>
		protected override ViewState CreateViewState()
		{
			return new ViewPagerActivityViewState();
		}

		/// <summary>Resolves the view model associated with the specified navigation item.</summary>
		/// <param name="index">The index of the navigation item sources.</param>
		/// <returns>The resolved view model.</returns>
		protected IViewModel ResolveViewModel(Int32 index)
		{
			// Returns null when there is no adapter yet, the index is out of range, or no view
			// model was created for that item. Callers such as the SelectedIndex handler then
			// store null as the selected view model.
			if (this.ViewPager.Adapter is ViewPagerAdapter adapter)
			{
				if (this.ViewModel != null && this.ViewModel.Items != null && (index >= 0 && index < this.ViewModel.Items.Length))
				{
					var item = this.ViewModel.Items[index];
					if (adapter.CachedViewModels.ContainsKey(item))
					{
						return adapter.CachedViewModels[item];
					}
				}
			}

			return null;
		}

		/// <summary>Gets the identifier of the default layout to load (if overriden by child class)</summary>
		protected override Int32 ContentLayoutId
		{
			get { return this.contentLayoutId != 0 ? this.contentLayoutId : Resource.Layout.viewpagerwithtab; }
		}

		#endregion

		#region Overridable Properties

		/// <summary>Gets or sets the tab page indicator.</summary>
		private Controls.TabPageIndicator TabPageIndicator
		{
			get { return this.tabPageIndicator; }
			set { this.tabPageIndicator = value; }
		}				

		/// <summary>Gets the identifier of the child view to expect to be the tab page indicator.</summary>
		protected virtual Int32 TabPageIndicatorId
		{
			get { return this.tabPageIndicatorId != 0 ? this.tabPageIndicatorId : Resource.Id.TabPageIndicator; }
		}

		/// <summary>Gets the view pager as the content layout.</summary>
		public global::Android.Support.V4.View.ViewPager ViewPager { get; private set; }

		/// <summary>Gets the identifier of the child view to expect to be the content view pager.</summary>
		protected virtual Int32 ViewPagerId
		{
			get { return this.viewPagerId != 0 ? this.viewPagerId : Resource.Id.ViewPager; }
		}

		/// <summary>Gets the resource identifier for the item layout in the view pager indicator.</summary>
		public virtual System.Int32 ViewPagerIndicatorTabId
		{
			get { return this.viewPagerIndicatorTabId == 0 ? Resource.Layout.viewpagerindicatortab : this.viewPagerIndicatorTabId; }
			set { this.viewPagerIndicatorTabId = value; }
		}

		/// <summary>Gets the dictionary of managed fragments.</summary>
		private Dictionary<NavigationItem, Fragment> CachedFragments
		{
			get
			{
				if (this.cachedFragments == null)
				{
					this.cachedFragments = new Dictionary<NavigationItem, Fragment>();
				}

				return this.cachedFragments;
			}
		}

		/// <summary>Gets the dictionary of generated view models.</summary>
		private Dictionary<NavigationItem, IViewModel> CachedViewModels
		{
			get
			{
				if (this.cachedViewModels == null)
				{
					this.cachedViewModels = new Dictionary<NavigationItem, IViewModel>();
				}

				return this.cachedViewModels;
			}
		}

		#endregion

		#region Protected Internal Properties

		internal virtual Boolean AutoCreateChildViewModels
		{
			get { return true; }
		}

		#endregion

		#region Constructors

		/// <summary>Creates a new instance of the control.</summary>
		protected ViewPagerActivity()
		{
		}

		/// <summary>Creates a new instance of Android.Views.View with data marshaled from Java</summary>
		protected ViewPagerActivity(IntPtr intPtr, JniHandleOwnership jniHandleOwnership)
			: base(intPtr, jniHandleOwnership)
		{
		}

		/// <summary>Creates a new instance of the control.</summary>
		/// <param name="contentLayoutId">The content layout id.</param>
		/// <param name="viewPagerId">The view pager id withing the content layout.</param>
		protected ViewPagerActivity(Int32 contentLayoutId, Int32 viewPagerId)
		{
			this.contentLayoutId = contentLayoutId;
			this.viewPagerId = viewPagerId;
		}

		#endregion

		#region Private Methods

		private void InitializePager()
		{
			// With no items there is no adapter, so the pager stays empty and ResolveViewModel
			// returns null.
			if (this.ViewModel != null && this.ViewModel.Items != null && this.ViewModel.Items.Length > 0)
			{
				var adapter = new ViewPagerAdapter(this.SupportFragmentManager, this.ViewModel);
				// The adapter shares these dictionary instances, not copies, so fragments and view
				// models it creates are the ones retained on rotation and disposed in
				// OnViewDisposed.
				adapter.CachedFragments = this.CachedFragments;
				adapter.CachedViewModels = this.CachedViewModels;

				this.ViewPager.Adapter = adapter;

				if (this.TabPageIndicator != null)
				{
					// The indicator is bound at the parent's current SelectedIndex, and this
					// activity takes its page change callbacks.
					this.TabPageIndicator.SetViewPager(this.ViewPager, this.ViewModel.SelectedIndex);
					this.TabPageIndicator.SetOnPageChangeListener(this);
				}
			}
		}
		#endregion

		#region Overriden Methods

		/// <summary>Initializes the specified content view.</summary>
		protected override void InitializeView()
		{
			base.InitializeView();
			this.ViewPager = this.FindViewById<global::Android.Support.V4.View.ViewPager>(this.ViewPagerId);
			this.TabPageIndicator = this.FindViewById<Controls.TabPageIndicator>(this.TabPageIndicatorId);
		}

		/// <summary>Called when the initial view has loaded.</summary>
		protected override void OnViewInitialized()
		{
			base.OnViewInitialized();

			// After a rotation the view models come back from the retained cache, so creating them
			// again would replace the restored instances and lose their state.
			if (!this.IsRotated)
			{
				if (this.AutoCreateChildViewModels)
				{
					this.InitializeChildViewModels();
				}
			}

			if (this.ViewPager != null)
			{
				// Removed again in OnViewDisposed, so the handler is not attached twice after the
				// activity is recreated.
				this.ViewPager.PageSelected += this.OnViewPagerPageSelected;
			}
			else
			{
				// A layout without a view pager under ViewPagerId cannot be shown, so this fails
				// fast. The exception is thrown after the child view models have already been
				// created.
				throw new Java.Lang.Exception(String.Format("Can not found view pager with id '{0}'", this.ViewPagerId));
			}

			if (this.TabPageIndicator != null)
			{
				this.TabPageIndicator.ViewPagerIndicatorTabId = this.ViewPagerIndicatorTabId;
			}

			// The indicator's tab layout is set above, before InitializePager binds the indicator,
			// so the tabs are built with that layout.
			this.InitializePager();
		}

		/// <summary>Called when the view controller has been disposed.</summary>
		protected override void OnViewDisposed()
		{
			if (this.ViewPager != null)
			{
				this.ViewPager.PageSelected -= this.OnViewPagerPageSelected;
			}
			
			// During rotation the fragments and view models are kept for the new instance. Only on
			// a real teardown are they disposed and the caches cleared. The current fragment is
			// skipped here and is left for the base class to handle.
			if (!this.IsRotating)
			{
				foreach (Fragment obj in this.CachedFragments.Values)
				{
					if (obj is IFragment fragment && fragment != this.Fragment)
					{
						fragment.DisposeFragment();
					}
				}

				this.CachedFragments.Clear();
				this.CachedViewModels.Clear();
			}

			base.OnViewDisposed();
		}

		/// <summary>Action following a change in property (both internal or external) of a view model (if any).</summary>
		/// <param name="e">The event arguments describing the changed property.</param>
		protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);

			if (e.PropertyName == "Items")
			{
				// A new Items array gets a new adapter first. The child view models are created
				// afterwards, into the same dictionary the adapter holds.
				this.InitializePager();

				if (this.AutoCreateChildViewModels)
				{
					this.InitializeChildViewModels();
				}
			}
			else if (e.PropertyName == "SelectedIndex")
			{
				this.ViewModel.SelectedViewModel = this.ResolveViewModel(this.ViewModel.SelectedIndex);
				// Moving the pager fires PageSelected. OnViewPagerPageSelected then finds that
				// SelectedIndex already matches, so it does not set the index again and the loop
				// stops.
				this.ViewPager.SetCurrentItem(this.ViewModel.SelectedIndex, true);
			}
		}

		#endregion

		#region View Pager Handlers

		private void OnViewPagerPageSelected(Object sender, global::Android.Support.V4.View.ViewPager.PageSelectedEventArgs e)
		{
			this.OnViewPagerPageSelected(e.Position);
		}

		protected virtual void OnViewPagerPageSelected(Int32 position)
		{
			var force = false;

			// The index only changes, and navigation is only forced, when the user swiped to a new
			// page. Selections that came from the view model arrive here with the same index and
			// cause no second navigation.
			if (this.ViewModel != null && this.ViewModel.SelectedIndex != position)
			{
				this.ViewModel.SelectedIndex = position;
				force = true;
			}

			if (this.ViewPager.Adapter is ViewPagerAdapter adapter)
			{
				// GetItem is expected to hand back the fragment held for that position, so the
				// current fragment follows the visible page.
				this.Fragment = adapter.GetItem(position) as IFragment;
			}

			this.ApplyFragmentAttribute();
			
			if (force && this.Fragment != null)
			{
				this.Fragment.ForceNavigation();
			}
		}

		#endregion

		protected override void OnViewCreated()
		{
			// A negative SelectedIndex falls back to 0. For example, -1 means nothing is selected
			// yet, and the first page is shown.
			Int32 selectedIndex = 0;

			if(this.ViewModel != null)
			{
				if(this.ViewModel.SelectedIndex > 0)
				{
					selectedIndex = this.ViewModel.SelectedIndex;
				}

				this.ViewModel.SelectedViewModel = this.ResolveViewModel(selectedIndex);
			}

			if(this.ViewPager.Adapter is ViewPagerAdapter adapter)
			{
				this.Fragment = adapter.GetItem(selectedIndex) as IFragment;
			}

			base.OnViewCreated();
		}

		/// <summary>Initializes the child view models.</summary>
		private void InitializeChildViewModels()
		{
			if (this.ViewModel != null && this.ViewModel.Items != null)
			{
				foreach (var item in this.ViewModel.Items)
				{
					try
					{
						// Each item's target type needs a public parameterless constructor. Any
						// item whose view model cannot be created is skipped silently and has no
						// cached view model, so ResolveViewModel returns null for it.
						IViewModel viewModel = Activator.CreateInstance(item.Target.Type) as IViewModel;

						if (viewModel is IChildViewModel cvm)
						{
							// The child gets the parent view model as ParentViewModel before it is
							// cached.
							cvm.ParentViewModel = this.ViewModel;
						}

						this.CachedViewModels[item] = viewModel;
					}
					catch
					{
					}
				}
			}
		}
				
		IViewModel IViewPagerActivity.GetSelectedViewModel()
		{
			if(this.ViewModel != null)
			{
				return this.ResolveViewModel(this.ViewModel.SelectedIndex);
			}

			return null;
		}

		void global::Android.Support.V4.View.ViewPager.IOnPageChangeListener.OnPageScrollStateChanged(int state) { }

		void global::Android.Support.V4.View.ViewPager.IOnPageChangeListener.OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }

		void global::Android.Support.V4.View.ViewPager.IOnPageChangeListener.OnPageSelected(int position)
		{
			this.OnViewPagerPageSelected(position);
		}
	}
}
