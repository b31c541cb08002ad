/*
 * Shows a tab bar built from a multi-page view model's navigation items and swaps the selected
 * page's fragment into a container below it. Child view models and page fragments are created per
 * navigation item and cached in two dictionaries, which are carried across configuration changes
 * through the retained view state. A tab tap only writes SelectedIndex; the resulting property
 * change selects the tab, sets SelectedViewModel and replaces the shown fragment. OnCreateView
 * must find the TabLayout before OnViewCreated builds the tabs and shows the first page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Views;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android.v7
{
    public class TabFragment<TViewModel> : Fragment<TViewModel>, ITabFragment
        where TViewModel : class, IMultiPageViewModel
    {
        public TabFragment()
        {
        }

        public TabFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        public TabFragment(TViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// Caches page fragments keyed by navigation item, so going back to a tab reuses its
        /// fragment instead of creating a new one.
        /// </summary>
        private Dictionary<NavigationItem, global::Android.Support.V4.App.Fragment> _fragments;
        /// <summary>
        /// Caches child view models keyed by navigation item. ResolveFragment hands the cached view
        /// model to a new fragment, and ResolveViewModel maps a tab index to it.
        /// </summary>
        private Dictionary<NavigationItem, IViewModel> _viewModels;
        /// <summary>
        /// Holds the page last swapped into the container by SelectTab.
        /// </summary>
        private IFragment _fragment;
        private TabLayout _tabLayout;

        private Dictionary<NavigationItem, global::Android.Support.V4.App.Fragment> Fragments
        {
            get
            {
                if (_fragments == null)
                    _fragments = new Dictionary<NavigationItem, global::Android.Support.V4.App.Fragment>();

                return _fragments;
            }
        }

        private Dictionary<NavigationItem, IViewModel> ViewModels
        {
            get
            {
                if (_viewModels == null)
                    _viewModels = new Dictionary<NavigationItem, IViewModel>();

                return _viewModels;
            }
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.tab_fragment; }
        }

        public IFragment Fragment
        {
            get { return _fragment; }
            private set { _fragment = value; }
        }

        protected virtual int TabContainerId
        {
            get { return Resource.Id.fragment_container; }
        }

        private TabLayout TabLayout
        {
            get { return _tabLayout; }
            set { _tabLayout = value; }
        }

        protected virtual int TabLayoutId
        {
            get { return Resource.Id.tab_layout; }
        }

        /// <summary>
        /// Creates one view model per navigation item through its target type's parameterless
        /// constructor and gives child view models this view model as their parent. Items already
        /// in the cache are skipped, so repeat calls only add new items. An item whose creation
        /// throws is left out without error; ResolveViewModel then returns null for it, and its
        /// fragment gets no view model.
        /// </summary>
        private void InitializeChildViewModels()
        {
            if (ViewModel == null || ViewModel.Items == null)
                return;

            var items = ViewModel.Items;

            foreach (var item in items)
            {
                try
                {
                    if (ViewModels.ContainsKey(item))
                        continue;

                    var viewModel = Activator.CreateInstance(item.Target.Type) as IViewModel;
                    var childViewModel = viewModel as IChildViewModel;

                    if (childViewModel != null)
                        childViewModel.ParentViewModel = ViewModel;

                    ViewModels[item] = viewModel;
                }
                catch { }
            }
        }

        protected override void InitializeContext()
        {
            ContextInstance = new Context<TabFragmentContext, Infrastructure.CoreContext>(this);

            var tabFragmentContext = this.GetViewContext<TabFragmentContext>();
            tabFragmentContext.SupportContext = new FragmentSupportContextV7(tabFragmentContext);
        }

        /// <summary>
        /// Adds one tab for each non-null item, with an icon when a drawable is found, its title as
        /// text, and its index in Items as the tag, which OnTabSelected reads back.
        /// </summary>
        protected virtual void InitializeTabLayout(TabLayout tabLayout)
        {
            if (tabLayout == null)
                return;

            tabLayout.TabSelected += OnTabSelected;
            tabLayout.TabReselected += OnTabReselected;

            if (ViewModel != null && ViewModel.Items != null)
            {
                for (int i = 0; i < ViewModel.Items.Length; i++)
                {
                    var navigationItem = ViewModel.Items[i];
                    if (navigationItem == null)
                        continue;

                    var tab = tabLayout.NewTab();
                    
                    if(!string.IsNullOrEmpty(navigationItem.Image))
                    {
                        // The image path is cut down to its file name and looked up as a drawable,
                        // so "Images/home.png" looks up "home". A result of 0 or less means no
                        // match, and the tab then shows text only.
                        var imageResourceName = Path.GetFileNameWithoutExtension(navigationItem.Image);
                        var resourceId = Intersoft.Crosslight.Android.AndroidUtility.GetResourceIdFromResourceString(Activity.ApplicationContext, imageResourceName, "drawable");
                        
                        if (resourceId > 0)
                            tab.SetIcon(resourceId);
                    }
                      
                    tab.SetText(navigationItem.Title);
                    tab.SetTag(i);

                    // Only the tab at SelectedIndex is added as selected, so a negative
                    // SelectedIndex selects none of the tabs here.
                    tabLayout.AddTab(tab, i == ViewModel.SelectedIndex);
                }
            }
        }

        protected override void InitializeView()
        {
            base.InitializeView();
        }

        public override global::Android.Views.View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // TabLayout must be looked up here, after the base has inflated ContentView, because
            // OnViewCreated builds the tabs from it and the selection helpers return early while
            // it is null.
            TabLayout = ContentView.FindViewById<TabLayout>(TabLayoutId);
            
            return view;
        }

        /// <summary>
        /// After a configuration change, the cached fragments and child view models are taken back
        /// from the retained state, replacing any created since. OnViewCreated then skips
        /// InitializeChildViewModels when the context reports a rotation.
        /// </summary>
        protected override void OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            base.OnRestoreNonConfigurationInstance(viewState);

            var tabViewState = viewState as TabViewState;
            if (tabViewState == null)
                return;

            _fragments = tabViewState.CachedFragments;
            _viewModels = tabViewState.CachedViewModels;
        }

        /// <summary>
        /// The caches are handed to the retained state only when the base returns a TabViewState;
        /// otherwise they are not carried over.
        /// </summary>
        protected override ViewState OnRetainNonConfigurationInstance()
        {
            var viewState = base.OnRetainNonConfigurationInstance();

            var tabViewState = viewState as TabViewState;
            if (tabViewState != null)
            {
                tabViewState.CachedFragments = _fragments;
                tabViewState.CachedViewModels = _viewModels;
            }

            return viewState;
        }

        /// <summary>
        /// Tapping the tab that is already selected scrolls its page back to the top when that page
        /// is a recycler-view fragment. ResolveFragment returns the cached fragment or creates one.
        /// </summary>
        private void OnTabReselected(object sender, TabLayout.TabReselectedEventArgs e)

        {
            var index = e.Tab.Position;
            var navigationItem = ViewModel.Items[index];
            var fragment = ResolveFragment(navigationItem);

            if (fragment is IRecyclerViewFragment)
                (fragment as IRecyclerViewFragment).RecyclerView.SmoothScrollToPosition(0);
        }

        /// <summary>
        /// Only SelectedIndex is written here. The view model's property change then reaches
        /// OnTabSelected(int) through OnViewModelPropertyChanged, so tab taps and changes made in
        /// code share one path.
        /// </summary>
        private void OnTabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            if (ViewModel.Items == null)
                return;

            var index = (int)e.Tab.Tag;
            
            ViewModel.SelectedIndex = index;
        }

        /// <summary>
        /// Sets SelectedViewModel to the cached child view model for the index, or to null when the
        /// index is out of range or has no view model, then shows its page.
        /// </summary>
        protected virtual void OnTabSelected(int index)
        {
            if (this.TabLayout == null)
                return;

            if(ViewModel != null)
                ViewModel.SelectedViewModel = ResolveViewModel(index);
            SelectTab(index);
        }

        /// <summary>
        /// Builds the tabs and creates child view models unless this is a rotation, then brings
        /// SelectedViewModel and the shown page in line with SelectedIndex.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            InitializeTabLayout(TabLayout);

            var fragmentContext = this.GetViewContext<Intersoft.Crosslight.Android.Infrastructure.FragmentContext>();
            if (fragmentContext != null && !fragmentContext.IsRotated)
                InitializeChildViewModels();

            int index = 0;
            var sameViewModel = false;
            
            if (ViewModel != null)
            {
                // A SelectedIndex of -1 or 0 both start on the first tab.
                if (ViewModel.SelectedIndex > 0)
                    index = ViewModel.SelectedIndex;

                // When the resolved view model already equals SelectedViewModel, SelectTab is
                // skipped. This includes the case where both are null.
                if (ResolveViewModel(index) == ViewModel.SelectedViewModel)
                    sameViewModel = true;

                //sync viewModel
                if (!sameViewModel)
                    ViewModel.SelectedViewModel = ResolveViewModel(index);
            }

            if (sameViewModel)
                return;

            //sync view
            SelectTab(index);
        }

        /// <summary>
        /// Unhooks both tab handlers and the view model's property handler before the base
        /// teardown, so a disposed view stops reacting to selection changes. The caches are kept
        /// here and are only cleared in DisposeFragment.
        /// </summary>
        protected override void OnViewDisposed()
        {
            if (TabLayout != null)
            {
                TabLayout.TabSelected -= OnTabSelected;
                TabLayout.TabReselected -= OnTabReselected;

                TabLayout.RemoveAllTabs();
            }

            if (ViewModelObject != null)
                ViewModelObject.PropertyChanged -= OnViewModelPropertyChanged;

            base.OnViewDisposed();
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if(e.PropertyName == "SelectedIndex")
            {
                if (ViewModel != null)
                {
                    // The matching tab is selected only when the index is in range and differs
                    // from the current tab, so a tab a tap has already selected is not selected
                    // again. For example, with 3 tabs and SelectedIndex 3, no tab is selected;
                    // OnTabSelected still runs, sets SelectedViewModel to null, and SelectTab
                    // returns because 3 is not below TabCount.
                    if (TabLayout != null && ViewModel.SelectedIndex >= 0 && TabLayout.SelectedTabPosition != ViewModel.SelectedIndex && TabLayout.TabCount > ViewModel.SelectedIndex)
                        TabLayout.GetTabAt(ViewModel.SelectedIndex).Select();
                    
                    OnTabSelected(ViewModel.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Returns the cached fragment for the item, or creates one from the resolved view type.
        /// The new fragment gets the item's cached view model, target and item only when that view
        /// model exists and the fragment is an IFragment. A fragment that cannot be created is not
        /// cached, so null is returned and creation is tried again on the next call.
        /// </summary>
        private global::Android.Support.V4.App.Fragment ResolveFragment(NavigationItem navigationItem)
        {
            global::Android.Support.V4.App.Fragment fragment = null;

            if (!Fragments.ContainsKey(navigationItem))
            {
                var fragmentType = ResolveFragmentType(navigationItem.Target);
                if (fragmentType != null)
                    fragment = Activator.CreateInstance(fragmentType) as global::Android.Support.V4.App.Fragment;

                if (fragment != null)
                {
                    if(ViewModels.ContainsKey(navigationItem))
                    {
                        var viewModel = ViewModels[navigationItem];
                        var fragmentInstance = fragment as IFragment;
                        if (fragmentInstance != null)
                        {
                            fragmentInstance.SetViewModel(viewModel);
                            fragmentInstance.NavigationTarget = navigationItem.Target;
                            fragmentInstance.NavigationItem = navigationItem;
                        }
                    }

                    Fragments[navigationItem] = fragment;
                }
            }
            else
            {
                fragment = Fragments[navigationItem];
            }

            return fragment;
        }

        private Type ResolveFragmentType(NavigationTarget navigationTarget)
        {
            // Searches first with the Activity type passed as the second argument, and if nothing
            // is found, searches again with null.
            var type = ApplicationManager.FindViewContextType(navigationTarget, new[] { typeof(global::Android.App.Activity) }, false);
            if (type != null)
                return type;

            return ApplicationManager.FindViewContextType(navigationTarget, null, false);
        }

        private IViewModel ResolveViewModel(int index)
        {
            
            if(ViewModel != null)
            {
                if (ViewModel.Items != null && index >= 0 && index < ViewModel.Items.Length)
                {
                    var item = ViewModel.Items[index];

                    if (ViewModels.ContainsKey(item))
                        return ViewModels[item];
                }
            }

            return null;
        }

        /// <summary>
        /// Swaps the item's fragment into the container only when it is not already visible. An
        /// out-of-range index, a missing tab or an unresolved fragment leaves the current page in
        /// place.
        /// </summary>
        private void SelectTab(int index)
        {
            if (TabLayout == null)
                return;

            var count = TabLayout.TabCount;
            if (index >= count)
                return;

            var tab = TabLayout.GetTabAt(index);
            if (tab == null)
                return;

            NavigationItem item = ViewModel.Items[index];

            var fragment = ResolveFragment(item);
            if (fragment != null && !fragment.IsVisible)
            {
                var fragment2 = fragment as FragmentBase;
                if (fragment2 != null)
                    fragment2.ShouldRecreate = true;

                var transaction = ChildFragmentManager.BeginTransaction();
                transaction.Replace(TabContainerId, fragment);

                // Commit schedules the replace rather than running it at once, so the new page
                // appears later, while Fragment and OnAttached are updated right away.
                transaction.Commit();

                Fragment = fragment as IFragment;
                if (Fragment != null)
                    Fragment.OnAttached(ViewModel as INavigable);
            }
        }

        /// <summary>
        /// Disposes each cached page fragment that implements IFragment, then empties both caches
        /// before the base disposal, so a later ResolveFragment builds fresh fragments.
        /// </summary>
        public override void DisposeFragment()
        {
            foreach (var fragment in Fragments.Values)
            {
                var fragment2 = fragment as IFragment;
                if (fragment2 != null)
                    fragment2.DisposeFragment();
            }
            Fragments.Clear();
            ViewModels.Clear();

            Fragment = null;

            base.DisposeFragment();
        }

        /// <summary>
        /// Explicit IFragment member that forwards to the support fragment's own Arguments bundle.
        /// </summary>
        Bundle IFragment.Arguments
        {
            get { return base.Arguments; }
            set { base.Arguments = value; }
        }
    }
}
