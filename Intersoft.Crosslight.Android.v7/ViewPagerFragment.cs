/*
 * Hosts one child fragment per view-model item in a ViewPager, with an optional TabLayout, and
 * keeps the pager, the view model and the toolbar in step. InitializeView finds both views, builds
 * an adapter that shares the CachedFragments dictionary and subscribes to page events. A swipe
 * writes the page index into ViewModel.SelectedIndex, and the resulting property change runs
 * OnViewPagerPageSelected, which activates the cached fragment for that index. Scroll callbacks
 * shrink and grow the floating action buttons of the pages involved, coordinated through the
 * scroll-state fields. Across configuration changes the cache and the adapter state are retained
 * and reattached to re-created fragments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.v7.ComponentModels;

using ViewPager = Android.Support.V4.View.ViewPager;

namespace Intersoft.Crosslight.Android.v7
{
	public class ViewPagerFragment<TViewModel> : Fragment<TViewModel>, IViewPagerFragment, ViewPager.IOnPageChangeListener
		where TViewModel : class, IMultiPageViewModel
	{
		#region Fields

		/// <summary>
		/// Keyed by navigation item and shared by reference with the current adapter. It is carried
		/// across configuration changes through the retained view state.
		/// </summary>
		private Dictionary<NavigationItem, global::Android.Support.V4.App.Fragment> _cachedFragments;

		/// <summary>
		/// Last value received by OnPageScrollStateChanged, used to detect a new drag that begins
		/// while the pager is still settling.
		/// </summary>
		private int _currentState;
		/// <summary>
		/// Set when the pager jumps more than one page at once, so per-offset button interpolation
		/// is skipped until the pager comes to rest.
		/// </summary>
		private bool _isScrolling;

		private bool _isSwiping;
		/// <summary>
		/// Set when a drag starts during settling; the next scroll callback treats it like a page
		/// coming to rest.
		/// </summary>
		private bool _isWaiting;

		private int? _sourcePosition;
		/// <summary>
		/// Page whose buttons are treated as shown; null until the first OnPageScrolled call seeds
		/// it.
		/// </summary>
		private int? _targetPosition;

		private TabLayout _tabLayout;
		private ViewPager _viewPager;

		private IFragment _activeFragment;

		#endregion

		#region Constructors

		public ViewPagerFragment()
		{
		}

		public ViewPagerFragment(TViewModel viewModel)
			: base(viewModel)
		{
		}

		public ViewPagerFragment(IntPtr intPtr, JniHandleOwnership handleOwnership)
			: base(intPtr, handleOwnership)
		{
		}

		#endregion

		#region Properties

		private Dictionary<NavigationItem, global::Android.Support.V4.App.Fragment> CachedFragments
		{
			get { return _cachedFragments; }
			set { _cachedFragments = value; }
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.view_pager_fragment; }
		}

		private int CurrentState
		{
			get { return _currentState; }
			set { _currentState = value; }
		}

		private bool IsScrolling
		{
			get { return _isScrolling; }
			set { _isScrolling = value; }
		}

		private bool IsSwiping
		{
			get { return _isSwiping; }
			set { _isSwiping = value; }
		}

		private bool IsWaiting
		{
			get { return _isWaiting; }
			set { _isWaiting = value; }
		}

		private int? SourcePosition
		{
			get { return _sourcePosition; }
			set { _sourcePosition = value; }
		}

		private int? TargetPosition
		{
			get { return _targetPosition; }
			set { _targetPosition = value; }
		}

		public TabLayout TabLayout
		{
			get { return _tabLayout; }
			private set { _tabLayout = value; }
		}

		protected virtual int TabLayoutId
		{
			get { return Resource.Id.tab_layout; }
		}

		public ViewPager ViewPager
		{
			get { return _viewPager; }
			private set { _viewPager = value; }
		}

		protected virtual int ViewPagerId
		{
			get { return Resource.Id.view_pager; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Does nothing unless the active fragment is a FragmentBase. It is called with false
		/// before ActiveFragment changes and with true after, so only the visible page's buttons
		/// are active.
		/// </summary>
		private void ActivateFloatingActionButtons(bool isActive)
		{
			var fragmentBase = ActiveFragment as FragmentBase;

			if (fragmentBase != null)
			{
				foreach (var fab in fragmentBase.FloatingActionButtons)
				{
					if (fab.View != null) fab.View.IsActive = isActive;
				}
			}
		}

		protected override void Initialize()
		{
			base.Initialize();

			// Created before the view exists so the adapter can share it;
			// OnRestoreNonConfigurationInstance may replace it with the retained instance.
			CachedFragments = new Dictionary<NavigationItem, global::Android.Support.V4.App.Fragment>();
		}

		protected override void InitializeContext()
		{
			ContextInstance = new Infrastructure.Context<Infrastructure.ViewPagerFragmentContext, Infrastructure.CoreContext>(this);

			var context = (Infrastructure.FragmentContext) GetViewContext<Infrastructure.ViewPagerFragmentContext>();
			// The context is built for ViewPagerFragmentContext, then given the v7 support
			// context.
			context.SupportContext = new FragmentSupportContextV7(context);
		}

		protected virtual void InitializeTabLayout(TabLayout tabLayout, ViewPager viewPager)
		{
			if (tabLayout != null)
			{
				// Tabs are wired only when both views were found in the layout.
				if (viewPager != null) tabLayout.SetupWithViewPager(viewPager);
			}
		}

		protected override void InitializeView()
		{
			base.InitializeView();

			ViewPager = ContentView.FindViewById<ViewPager>(ViewPagerId);
			TabLayout = ContentView.FindViewById<TabLayout>(TabLayoutId);

			// The pager gets its adapter before the tab layout is attached to it.
			InitializeViewPager(ViewPager);
			InitializeTabLayout(TabLayout, ViewPager);
		}

		protected virtual void InitializeViewPager(ViewPager viewPager)
		{
			if (viewPager != null)
			{
				InitializeViewPagerAdapter();

				// The PageSelected event pushes the index into the view model, while the interface
				// listener drives the button animations.
				viewPager.PageSelected += OnViewPagerPageSelected;
				viewPager.AddOnPageChangeListener(this);
			}
		}

		protected virtual void InitializeViewPagerAdapter()
		{
			if (ViewPager != null)
			{
				// The adapter receives this fragment's cache instance, so both read the same
				// fragments. This method runs again when Items changes, replacing the adapter.
				var viewPagerAdapter = new ViewPagerAdapter(ChildFragmentManager, ViewModel) {CachedFragments = CachedFragments};

				ViewPager.Adapter = viewPagerAdapter;
			}
		}

		protected override void OnRestoreNonConfigurationInstance(ViewState viewState)
		{
			base.OnRestoreNonConfigurationInstance(viewState);

			var viewPagerViewState = viewState as ViewPagerViewState;

			if (viewPagerViewState != null)
			{
				CachedFragments = viewPagerViewState.CachedFragments;

				if (viewPagerViewState.AdapterState != null)
				{
					var fragmentsPositions = new Dictionary<int, global::Android.Support.V4.App.Fragment>();

					var adapterState = viewPagerViewState.AdapterState;

					// Adapter state keys starting with "f" are followed by a page index: "f2"
					// yields index 2 and the fragment stored under that key.
					foreach (var key in adapterState.KeySet())
					{
						if (key.StartsWith("f"))
						{
							var index = Java.Lang.Integer.ParseInt(key.Substring(1));
							var fragment = ChildFragmentManager.GetFragment(adapterState, key);
							if (fragment != null) fragmentsPositions[index] = fragment;
						}
					}

					if (ViewModel != null && ViewModel.Items != null)
					{
						for (var i = 0; i < ViewModel.Items.Length; i++)
						{
							var item = ViewModel.Items[i];

							// For each page that came back from the saved state, the re-created
							// fragment takes over the view model and navigation item of the cached
							// entry and replaces it in the cache.
							if (fragmentsPositions.ContainsKey(i))
							{
								var cachedFragment = CachedFragments[item] as IFragment;

								if (cachedFragment != null)
								{
									var fragment = fragmentsPositions[i];

									var fragmentBase = fragment as IFragment;
									if (fragmentBase != null)
									{
										fragmentBase.SetViewModel(cachedFragment.ViewModel);
										fragmentBase.NavigationItem = item;
									}

									CachedFragments[item] = fragment;
								}
							}
						}
					}
				}
			}
		}

		protected override ViewState OnRetainNonConfigurationInstance()
		{
			var viewState = base.OnRetainNonConfigurationInstance();

			var viewPagerViewState = viewState as ViewPagerViewState;

			// Cache and adapter state are stored only when the base returns a ViewPagerViewState.
			if (viewPagerViewState != null)
			{
				viewPagerViewState.CachedFragments = CachedFragments;

				var adapter = ViewPager.Adapter as ViewPagerAdapter;
				if (adapter != null) viewPagerViewState.AdapterState = adapter.State;
			}

			return viewState;
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			// The pager starts at page 0, so it is moved only for a positive index. The selection
			// handler then runs for every index, including 0, to activate the first page.
			if (ViewModel != null && ViewModel.SelectedIndex > 0) ViewPager.SetCurrentItem(ViewModel.SelectedIndex, true);

			if (ViewModel != null) OnViewPagerPageSelected(ViewModel.SelectedIndex);
		}

		protected override void OnViewDisposed()
		{
			if (ViewPager != null) ViewPager.PageSelected -= OnViewPagerPageSelected;

			base.OnViewDisposed();
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);

			if (ViewModel != null)
			{
				// Handles both swipes (relayed through the PageSelected handler) and selections
				// made in code. The return skips the Items check.
				if (e.PropertyName == "SelectedIndex")
				{
					OnViewPagerPageSelected(ViewModel.SelectedIndex);
					return;
				}

				if (e.PropertyName == "Items") InitializeViewPagerAdapter();
			}
		}

		private void OnViewPagerPageSelected(object sender, ViewPager.PageSelectedEventArgs e)
		{
			if (ViewModel != null) ViewModel.SelectedIndex = e.Position;
		}

		/// <summary>
		/// If the item's fragment is not cached yet, or has no view model yet, the method posts
		/// itself back to the UI thread and retries until it does. Otherwise it switches the active
		/// fragment, then updates the toolbar and buttons and triggers navigation on it.
		/// </summary>
		protected virtual void OnViewPagerPageSelected(int position)
		{
			var adapter = ViewPager.Adapter as ViewPagerAdapter;

			if (adapter != null)
			{
				var item = ViewModel.Items[position];

				if (adapter.CachedFragments.ContainsKey(item))
				{
					ActivateFloatingActionButtons(false);

					var result = adapter.CachedFragments[item] as IFragment;

					if (result != null && result.ViewModel != null)
					{
						ViewModel.SelectedViewModel = result.ViewModel;
					}
					else
					{
						ServiceProvider.GetService<IViewService>().RunOnUIThread(() => OnViewPagerPageSelected(position));
						return;
					}

					ActiveFragment = result;

					if (Toolbar != null)
					{
						Toolbar.SetTitle(result);
						Toolbar.SetLogo(result);
					}

					ActivateFloatingActionButtons(true);

					var fragment = ActiveFragment as FragmentBase;
					if (fragment != null) fragment.PerformNavigation();
				}
				else
				{
					ServiceProvider.GetService<IViewService>().RunOnUIThread(() => OnViewPagerPageSelected(position));
				}
			}
		}

		/// <summary>
		/// Scales the buttons of the cached fragment at a page index; pages without a cached entry
		/// are skipped.
		/// </summary>
		private void UpdateFloatingActionButtons(int itemPosition, float scaleTo, bool animate = false,
		                                         int duration = 250)
		{
			var item = ViewModel.Items[itemPosition];

			if (item != null && CachedFragments.ContainsKey(item))
			{
				var fragment = CachedFragments[item] as FragmentBase;

				if (fragment != null) UpdateFloatingActionButtons(fragment, scaleTo, animate, duration);
			}
		}

		private void UpdateFloatingActionButtons(FragmentBase fragment, float scaleTo, bool animate = false,
		                                         int duration = 250)
		{
			if (fragment != null)
			{
				foreach (var fab in fragment.FloatingActionButtons)
				{
					if (fab.View != null) fab.View.Scale(scaleTo, animate, duration);
				}
			}
		}

		/// <summary>
		/// Cross-fades buttons between two pages. Moving forward (source 1, target 2), offset 0.25
		/// scales the source to 0.5 and leaves the target alone; offset 0.75 scales the source to 0
		/// and the target to 0.5. Moving back, the offset falls from 1 to 0: at 0.75 the source is
		/// at 0.5, and at 0.25 the source is at 0 and the target is at 0.5.
		/// </summary>
		private void UpdateFloatingActionButtons(float offset, int sourcePosition, int targetPosition)
		{
			var sourceItem = ViewModel.Items[sourcePosition];
			var targetItem = ViewModel.Items[targetPosition];

			FragmentBase fragment = null;
			FragmentBase targetFragment = null;

			if (CachedFragments.ContainsKey(sourceItem)) fragment = CachedFragments[sourceItem] as FragmentBase;
			if (CachedFragments.ContainsKey(targetItem))
				targetFragment = CachedFragments[targetItem] as FragmentBase;

			if (fragment != null && targetFragment != null)
			{
				if (sourcePosition > targetPosition)
				{
					if (offset <= 1.0f)
					{
						var value = ((offset - 0.5f)*2);
						if (value < 0f) value = 0f;

						UpdateFloatingActionButtons(fragment, value);
					}

					if (offset <= 0.5f)
					{
						var value = ((0.5f - offset)*2f);
						if (value > 1f) value = 1f;

						UpdateFloatingActionButtons(targetFragment, value);
					}
				}
				else
				{
					if (offset >= 0f)
					{
						var value = ((0.5f - offset)*2f);
						if (value < 0f) value = 0f;

						UpdateFloatingActionButtons(fragment, value);
					}

					if (offset >= 0.5f)
					{
						var value = ((offset - 0.5f)*2f);
						if (value > 1f) value = 1f;

						UpdateFloatingActionButtons(targetFragment, value);
					}
				}
			}
		}

		void ViewPager.IOnPageChangeListener.OnPageScrollStateChanged(int state)
		{
			// A drag that interrupts settling marks IsWaiting and records the page the pager is on
			// as the source.
			if (state == ViewPager.ScrollStateDragging && CurrentState == ViewPager.ScrollStateSettling)
			{
				IsWaiting = true;
				SourcePosition = ViewPager.CurrentItem;
			}

			CurrentState = state;
		}

		void ViewPager.IOnPageChangeListener.OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
		{
			// On the first callback, the current page's buttons are shown with animation and
			// become the target.
			if (TargetPosition == null)
			{
				UpdateFloatingActionButtons(position, 1.0f, true, 250);

				TargetPosition = position;
				return;
			}

			// An offset of 0 means the pager has come to rest. Unless a multi-page jump already
			// animated the change, the previous target's buttons are hidden and the resting page's
			// buttons are shown. All flags are then reset.
			if (positionOffset == 0.0f || IsWaiting)
			{
				if (IsWaiting)
				{
					UpdateFloatingActionButtons(SourcePosition.Value, 0.0f, duration: 250);

					TargetPosition = SourcePosition.Value;
					SourcePosition = null;
				}
				else
				{
					if (!IsScrolling)
					{
						UpdateFloatingActionButtons(TargetPosition.Value, 0.0f, duration: 250);
						UpdateFloatingActionButtons(position, 1.0f, duration: 250);
					}

					TargetPosition = position;
				}

				IsSwiping = false;
				IsScrolling = false;
				IsWaiting = false;
				return;
			}

			if (!IsSwiping)
			{
				// At the start of a movement, a gap of more than one page between the target and
				// the pager's current item (for example 0 to 3 after a tab tap) animates the
				// change directly and sets IsScrolling.
				if (Math.Abs(TargetPosition.Value - ViewPager.CurrentItem) > 1)
				{
					IsScrolling = true;

					UpdateFloatingActionButtons(TargetPosition.Value, 0.0f, true, 250);
					UpdateFloatingActionButtons(ViewPager.CurrentItem, 1.0f, true, 250);
				}
			}

			IsSwiping = true;

			if (!IsScrolling)
			{
				int sourcePositionValue, targetPositionValue;

				// The position argument is the left page of the visible pair. With target 2,
				// position 2 at offset 0.3 gives source 2 and target 3, while position 1 at offset
				// 0.7 gives source 2 and target 1.
				if (position == TargetPosition.Value)
				{
					sourcePositionValue = position;
					targetPositionValue = position + 1;
				}
				else
				{
					sourcePositionValue = position + 1;
					targetPositionValue = position;
				}

				UpdateFloatingActionButtons(positionOffset, sourcePositionValue, targetPositionValue);
			}
		}

		/// <summary>
		/// Selection is handled through the PageSelected event subscribed in InitializeViewPager.
		/// </summary>
		void ViewPager.IOnPageChangeListener.OnPageSelected(int position)
		{
		}

		#endregion

		#region IViewPagerFragment Members

		public IFragment ActiveFragment
		{
			get { return _activeFragment; }
			private set { _activeFragment = value; }
		}

		/// <summary>
		/// Disposes every cached child that implements IFragment and empties the shared cache
		/// before the base disposal.
		/// </summary>
		public override void DisposeFragment()
		{
			if (ViewPager != null)
			{
				var adapter = ViewPager.Adapter as ViewPagerAdapter;

				if (adapter != null)
				{
					foreach (var fragment in adapter.CachedFragments.Values)
					{
						var fragmentBase = fragment as IFragment;

						if (fragmentBase != null) fragmentBase.DisposeFragment();
					}

					adapter.CachedFragments.Clear();
				}
			}

			base.DisposeFragment();
		}

		public IViewModel GetSelectedViewModel()
		{
			// Null until OnViewPagerPageSelected has activated a page.
			return ActiveFragment != null ? ActiveFragment.ViewModel : null;
		}

		#endregion

		#region IFragment Members

		Bundle IFragment.Arguments
		{
			get { return Arguments; }
			set { Arguments = value; }
		}

		#endregion
	}
}
