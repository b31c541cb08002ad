/*
 * Shows a multi-page view model as action bar tabs, and puts one child fragment per tab into a
 * container view. When the view is initialized, the action bar switches to tab navigation and gets
 * one tab per navigation item, each tagged with that item's index. Once the view is created, child
 * view models are built (except after a rotation) and the starting tab is selected. Selection runs
 * one way: tapping a tab writes SelectedIndex on the view model, and handling that property change
 * resolves the child view model and swaps in the matching child fragment. Child view models and
 * fragments are cached per navigation item, carried across configuration changes through a
 * TabViewState, and disposed together with this fragment.
 */
namespace Intersoft.Crosslight.Android {
    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Android;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.IO;
    using global::Android.App;
    using global::Android.OS;
    using global::Android.Runtime;
    using global::Android.Content;
    using global::Android.Support.V4.App;
    using Activator = System.Activator;
    
    
    /// <summary>
    /// Represents a tab fragment.
    /// </summary>
    /// <typeparam name="TViewModel">The type of the associated view model.</typeparam>
    public abstract class TabFragment<TViewModel> : Fragment<TViewModel>, ITabFragment where TViewModel : class, IMultiPageViewModel {
        
        /// <summary>
        /// Layout resource for the fragment's content. A value of 0 means it is not set, and
        /// ContentLayoutId then fills in tabfragmentlayout on first read.
        /// </summary>
        private int _contentLayoutId;
        /// <summary>
        /// Id of the view that receives the selected tab's child fragment. A value of 0 means it is
        /// not set, and TabContainerId then falls back to Resource.Id.TabContainer.
        /// </summary>
        private int _tabContainerId;
        /// <summary>
        /// Child fragments created by SelectTab, one per navigation item. They are reused when the
        /// same tab is selected again and handed over across configuration changes through
        /// TabViewState.
        /// </summary>
        private System.Collections.Generic.Dictionary<NavigationItem, global::Android.Support.V4.App.Fragment> _cachedFragments;
        /// <summary>
        /// Child view models keyed by navigation item. InitializeChildViewModels fills it, and
        /// ResolveViewModel and SelectTab read it.
        /// </summary>
        private System.Collections.Generic.Dictionary<NavigationItem, Intersoft.Crosslight.IViewModel> _cachedViewModels;
        /// <summary>
        /// The child fragment last put into the tab container. It is null when the selected item
        /// has no fragment or its fragment is not an IFragment.
        /// </summary>
        private Intersoft.Crosslight.Android.IFragment _currentFragment;
        /// <summary>
        /// True while InitializeTabItems rebuilds the tabs, so TabSelected events raised as tabs
        /// are added are not written back to the view model's SelectedIndex.
        /// </summary>
        private bool _isSelecting;

        /// <summary>
        /// Initializes a new instance of the tab fragment.
        /// </summary>
        protected TabFragment() {
        }

        /// <summary>
        /// Initializes a new instance of the tab fragment with the specified layout identifiers.
        /// </summary>
        /// <param name="contentLayoutId">The content layout resource identifier.</param>
        /// <param name="tabContainerId">The tab container identifier.</param>
        protected TabFragment(int contentLayoutId, int tabContainerId) {
            // Passing 0 for either id keeps the default resource, because the getters treat 0 as
            // unset.
            this._contentLayoutId = contentLayoutId;
            this._tabContainerId = tabContainerId;
        }

        /// <summary>
        /// Initializes a new instance of the tab fragment from a native handle.
        /// </summary>
        /// <param name="intPtr">The native handle.</param>
        /// <param name="handleOwnership">The handle ownership.</param>
        protected TabFragment(IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership) {
        }

        #region Bindings
        /// <summary>
        /// Occurs when the view is initialized in the <see cref="LifeCycleState.View"/> state.
        /// </summary>
        protected override void OnViewInitialized() {
            base.OnViewInitialized();
            // Action bar tabs only show in tab navigation mode. Without an action bar,
            // AddTabToActionBar adds nothing.
            if ((this.Activity != null) && (((global::Android.App.Activity)(this.Activity)).ActionBar != null)) {
                ((global::Android.App.Activity)(this.Activity)).ActionBar.NavigationMode = global::Android.App.ActionBarNavigationMode.Tabs;
            }
            // The tabs are built here, before OnViewCreated, because SelectTab only selects a tab
            // that the action bar already holds.
            this.InitializeTabItems();
        }
        
        /// <summary>
        /// Occurs when the view is initialized in the <see cref="LifeCycleState.ViewModel"/> state.
        /// </summary>
        protected override void OnViewCreated() {
            base.OnViewCreated();
            // After a rotation the child view models come back from the retained TabViewState, and
            // creating them again would replace those restored instances.
            if (!(this.IsRotated)) {
                if (this.AutoCreateChildViewModels) {
                    this.InitializeChildViewModels();
                }
            }
            // Any SelectedIndex of 0 or less starts on the first tab. For example, -1 gives 0,
            // while 2 selects the third item.
            int selectedIndex = 0;
            if (this.ViewModel != null) {
                if (this.ViewModel.SelectedIndex > 0) {
                    selectedIndex = this.ViewModel.SelectedIndex;
                }
                // SelectedViewModel becomes null when the index is out of range or the item has no
                // cached view model.
                this.ViewModel.SelectedViewModel = this.ResolveViewModel(selectedIndex);
            }
            // SelectTab ignores an index that has no item, so an empty Items array leaves the
            // container empty.
            this.SelectTab(selectedIndex);
        }
        
        /// <summary>
        /// Occurs when the view is disposed in the <see cref="LifeCycleState.Dispose"/> state.
        /// </summary>
        protected override void OnViewDisposed() {
            // Each tab's TabSelected handler is removed before the tabs are dropped, so the tabs
            // no longer point back to this fragment.
            if ((this.Activity != null) 
                        && (((global::Android.App.Activity)(this.Activity)).ActionBar != null)) {
                for (int tabIndex = 0; (tabIndex 
                            < ((global::Android.App.Activity)(this.Activity)).ActionBar.TabCount); tabIndex++) {
                    global::Android.App.ActionBar.Tab tab = ((global::Android.App.Activity)(this.Activity)).ActionBar.GetTabAt(tabIndex);
                    if (tab != null) {
                        // A new delegate over the same target and method compares equal to the one
                        // added in AddTabToActionBar, so this removes that handler.
                        tab.TabSelected -= new EventHandler<global::Android.App.ActionBar.TabEventArgs>(this.OnTabSelected);
                    }
                }
                ((global::Android.App.Activity)(this.Activity)).ActionBar.RemoveAllTabs();
            }
            base.OnViewDisposed();
        }
        #endregion
        
        #region ViewModel Events Handling
        /// <summary>
        /// Disposes the fragment.
        /// </summary>
        public override void DisposeFragment() {
            // Each cached child fragment that implements IFragment is disposed first. Any other
            // fragment is only dropped from the cache.
            foreach (global::Android.Support.V4.App.Fragment fragment in this.CachedFragments.Values) {
                Intersoft.Crosslight.Android.IFragment crosslightFragment = fragment as Intersoft.Crosslight.Android.IFragment;
                if (crosslightFragment != null) {
                    crosslightFragment.DisposeFragment();
                }
            }
            // With both caches cleared, a later SelectTab creates fresh fragments, and
            // ResolveViewModel returns null until InitializeChildViewModels runs again.
            this.CachedFragments.Clear();
            this.CachedViewModels.Clear();
            this._currentFragment = null;
            base.DisposeFragment();
        }
        
        /// <summary>
        /// Raises the PropertyChanged event, and provides information about the property that was changed.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e) {
            base.OnViewModelPropertyChanged(e);
            // Only SelectedIndex changes drive tab switching. This is the path by which the write
            // in OnTabSelected reaches SelectTab.
            if ((e.PropertyName == "SelectedIndex") 
                        && (this.ViewModel != null)) {
                // An out-of-range index sets SelectedViewModel to null, and SelectTab then does
                // nothing.
                this.ViewModel.SelectedViewModel = this.ResolveViewModel(this.ViewModel.SelectedIndex);
                this.SelectTab(this.ViewModel.SelectedIndex);
            }
        }
        #endregion
        
        #region View State Handling
        /// <summary>
        /// Restores the previously retained non configuration instance data.
        /// </summary>
        /// <param name="viewState">The previously retained view state.</param>
        protected override void OnRestoreNonConfigurationInstance(ViewState viewState) {
            base.OnRestoreNonConfigurationInstance(viewState);
            // The caches are taken over only when the retained state is a TabViewState. For any
            // other state the dictionaries stay as they are and are created empty on first use.
            TabViewState tabViewState = viewState as TabViewState;
            if (tabViewState != null) {
                this._cachedFragments = tabViewState.CachedFragments;
                this._cachedViewModels = tabViewState.CachedViewModels;
            }
        }
        
        /// <summary>
        /// Retains the non configuration instance data by returning a custom state object instance.
        /// </summary>
        /// <returns>The retained view state to be stored across configuration changes.</returns>
        protected override ViewState OnRetainNonConfigurationInstance() {
            // Only a TabViewState can carry the two caches, and CreateViewState returns that type
            // for this class.
            Intersoft.Crosslight.Android.ViewState state = base.OnRetainNonConfigurationInstance();
            TabViewState tabViewState = state as TabViewState;
            if (tabViewState != null) {
                // The dictionaries themselves are handed over, so the same fragment and view model
                // instances live on after the configuration change.
                tabViewState.CachedFragments = this._cachedFragments;
                tabViewState.CachedViewModels = this._cachedViewModels;
            }
            return state;
        }
        
        /// <summary>
        /// Creates a view state instance that would be used to store additional state for the fragment.
        /// </summary>
        /// <returns>A view state instance containing the additional state.</returns>
        protected override Intersoft.Crosslight.Android.ViewState CreateViewState() {
            return new TabViewState();
        }
        #endregion
        
        /// <summary>
        /// Resolves the view model at the specified index.
        /// </summary>
        /// <param name="index">The index of the item to return.</param>
        /// <returns>The view model of the item at the specified index, or null if it was not found.</returns>
        protected IViewModel ResolveViewModel(int index) {
            // The index is checked against Items before the cached view model for that item is
            // looked up. With three items, an index of 3 or -1 returns null, as does an item whose
            // view model was never created.
            if ((this.ViewModel != null) 
                        && ((this.ViewModel.Items != null) 
                        && ((index >= 0) 
                        && (index < this.ViewModel.Items.Length)))) {
                NavigationItem navigationItem = this.ViewModel.Items[index];
                if (this.CachedViewModels.ContainsKey(navigationItem)) {
                    return this.CachedViewModels[navigationItem];
                }
            }
            return null;
        }
        
        #region Private
        /// <summary>
        /// Creates one child view model per navigation item from the item's target type, using its
        /// parameterless constructor, and links it to this view model as parent.
        /// </summary>
        private void InitializeChildViewModels() {
            if (this.ViewModel != null) {
                if (this.ViewModel.Items != null) {
                    foreach (NavigationItem item in this.ViewModel.Items) {
                        // Any failure, such as a null Target or a type without a usable
                        // parameterless constructor, is swallowed. That item then has no cached
                        // view model, and its tab later gets a fragment with no view model set.
                        try {
                            // When the created object is not an IViewModel, the cast yields null,
                            // and null is still cached for the item.
                            Intersoft.Crosslight.IViewModel viewModel = System.Activator.CreateInstance(item.Target.Type) as Intersoft.Crosslight.IViewModel;
                            Intersoft.Crosslight.IChildViewModel childViewModel = viewModel as IChildViewModel;
                            if (childViewModel != null) {
                                childViewModel.ParentViewModel = (Intersoft.Crosslight.IViewModel)(this.ViewModel);
                            }
                            // A duplicate navigation item overwrites its earlier entry.
                            this.CachedViewModels[item] = viewModel;
                        }
                        catch {
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rebuilds the action bar tabs from ViewModel.Items in order. Null items are skipped but
        /// still use up an index.
        /// </summary>
        private void InitializeTabItems() {
            if (this.ViewModel != null) {
                NavigationItem[] items = this.ViewModel.Items;
                // The flag stays raised for the whole rebuild, including RemoveAllTabs, and is
                // lowered at the end.
                this.IsSelecting = true;
                if (((this.Activity != null) 
                            && (((global::Android.App.Activity)(this.Activity)).ActionBar != null))) {
                    ((global::Android.App.Activity)(this.Activity)).ActionBar.RemoveAllTabs();
                }
                if (items != null) {
                    for (int itemIndex = 0; (itemIndex < items.Length); itemIndex++) {
                        NavigationItem item = items[itemIndex];
                        if (item != null) {
                            // Only the file name without folder or extension is used as the
                            // drawable name. For example, an Image of "Icons/home.png" looks up
                            // the drawable "home".
                            string iconName = Path.GetFileNameWithoutExtension(item.Image);
                            int iconResourceId = Intersoft.Crosslight.Android.AndroidUtility.GetResourceIdFromResourceString(((global::Android.App.Activity)(this.Activity)).ApplicationContext, iconName, "drawable");
                            // itemIndex is the position in Items, not the tab's position. With
                            // Items [A, null, C], C gets index 2 but becomes the second tab.
                            this.AddTabToActionBar(item, iconResourceId, itemIndex);
                        }
                    }
                }
                this.IsSelecting = false;
            }
        }
        
        private void AddTabToActionBar(NavigationItem navigationItem, int iconResourceId, int index) {
            if (((this.Activity != null) 
                        && (((global::Android.App.Activity)(this.Activity)).ActionBar != null))) {
                global::Android.App.ActionBar.Tab tab = ((global::Android.App.Activity)(this.Activity)).ActionBar.NewTab();
                tab.SetText(navigationItem.Title);
                // An id that is not positive is treated as no icon, and the tab shows only its
                // text.
                if (iconResourceId > 0) {
                    tab.SetIcon(iconResourceId);
                }
                // The tag links a tab to its item: OnTabSelected reads it back as the new
                // SelectedIndex, and FindTab matches on it.
                tab.SetTag(new Java.Lang.Integer(index));
                tab.TabSelected += new EventHandler<global::Android.App.ActionBar.TabEventArgs>(this.OnTabSelected);
                ((global::Android.App.Activity)(this.Activity)).ActionBar.AddTab(tab);
            }
        }
        
        /// <summary>
        /// Turns a user's tab choice into a SelectedIndex write on the view model. The fragment
        /// swap then happens through OnViewModelPropertyChanged.
        /// </summary>
        private void OnTabSelected(object sender, global::Android.App.ActionBar.TabEventArgs e) {
            // Events raised while InitializeTabItems adds tabs are ignored.
            if (!(this._isSelecting)) {
                global::Android.App.ActionBar.Tab tab = (sender as global::Android.App.ActionBar.Tab);
                if (tab != null) {
                    int index = ((int)(tab.Tag));
                    if (this.ViewModel != null) {
                        this.ViewModel.SelectedIndex = index;
                    }
                }
            }
        }
        
        /// <summary>
        /// Selects the tab by specifying its index.
        /// </summary>
        /// <param name="selectedIndex">The tab index.</param>
        private void SelectTab(int selectedIndex) {
            // If any of these checks fails, including a negative index or one at or past
            // Items.Length, the call does nothing.
            if (((this.Activity != null) 
                        && (((global::Android.App.Activity)(this.Activity)).ActionBar != null))
                        && (selectedIndex >= 0)
                        && (this.ViewModel != null) && (this.ViewModel.Items != null)
                        && (selectedIndex < this.ViewModel.Items.Length)) {
                // The tab is searched by tag because tab positions shift when null items were
                // skipped.
                global::Android.App.ActionBar.Tab tab = this.FindTab(selectedIndex);
                if (tab != null) {
                    ((global::Android.App.Activity)(this.Activity)).ActionBar.SelectTab(tab);
                    // The tab's tag holds the index of its item in ViewModel.Items, so the item is
                    // read at that same index.
                    NavigationItem navigationItem = this.ViewModel.Items[selectedIndex];
                    // The transaction is committed even when no fragment could be made, and the
                    // container then keeps what it held.
                    global::Android.Support.V4.App.FragmentTransaction transaction = this.ChildFragmentManager.BeginTransaction();
                    global::Android.Support.V4.App.Fragment fragment = null;
                    // A fragment already created for this item is reused as it is, with no new
                    // view model set.
                    if (this.CachedFragments.ContainsKey(navigationItem)) {
                        fragment = this.CachedFragments[navigationItem];
                    }
                    else {
                        // Without a cached fragment, one is created from the type resolved for the
                        // item's navigation target, using its parameterless constructor.
                        Type crosslightFragmentType = this.ResolveFragmentType(navigationItem.Target);
                        if (crosslightFragmentType != null) {
                            fragment = Activator.CreateInstance(crosslightFragmentType) as global::Android.Support.V4.App.Fragment;
                        }
                        if (fragment != null) {
                            // The view model, target and item are set only when a cached view
                            // model exists. Otherwise the fragment is created and cached with none
                            // of them.
                            if (this.CachedViewModels.ContainsKey(navigationItem)) {
                                Intersoft.Crosslight.IViewModel viewModel = this.CachedViewModels[navigationItem];
                                Intersoft.Crosslight.Android.IFragment crosslightFragment = fragment as Intersoft.Crosslight.Android.IFragment;
                                if (crosslightFragment != null) {
                                    crosslightFragment.SetViewModel(viewModel);
                                    crosslightFragment.NavigationTarget = navigationItem.Target;
                                    crosslightFragment.NavigationItem = navigationItem;
                                }
                            }
                            // The fragment is cached once created, so one set up without a view
                            // model stays that way on later selections.
                            this.CachedFragments[navigationItem] = fragment;
                        }
                    }
                    if (fragment != null) {
                        transaction.Replace(this.TabContainerId, fragment);
                    }
                    // This is set even when fragment is null or not an IFragment, which leaves it
                    // null.
                    this._currentFragment = (fragment as Intersoft.Crosslight.Android.IFragment);
                    transaction.Commit();
                    if ((this._currentFragment != null)) {
                        // OnAttached receives the parent view model as INavigable, or null when it
                        // does not implement that interface.
                        this._currentFragment.OnAttached(this.ViewModel as Intersoft.Crosslight.INavigable);
                    }
                }
            }
        }
        
        /// <summary>
        /// Searches the action bar tabs in order for the one tagged with itemIndex, returning null
        /// if none matches. The caller must already have checked that Activity and its ActionBar
        /// exist.
        /// </summary>
        private global::Android.App.ActionBar.Tab FindTab(int itemIndex) {
            global::Android.App.ActionBar actionBar = ((global::Android.App.Activity)(this.Activity)).ActionBar;
            for (int tabIndex = 0; (tabIndex < actionBar.TabCount); tabIndex++) {
                global::Android.App.ActionBar.Tab tab = actionBar.GetTabAt(tabIndex);
                if ((tab != null) && (tab.Tag != null) && (((int)(tab.Tag)) == itemIndex)) {
                    return tab;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Does two lookups: first with a list of the Activity type and IListFragment, then, when
        /// that finds nothing, again with no list. It returns null when both fail.
        /// </summary>
        private Type ResolveFragmentType(NavigationTarget navigationTarget) {
            Type crosslightFragmentType = ApplicationManager.FindViewContextType(navigationTarget, new System.Type[] {
                            typeof(global::Android.App.Activity),
                            typeof(IListFragment)}, false);
            if ((crosslightFragmentType != null)) {
                return crosslightFragmentType;
            }
            return ApplicationManager.FindViewContextType(navigationTarget, null, false);
        }
        #endregion
        
        /// <summary>
        /// Gets the content view resource identifier.
        /// </summary>
        protected override int ContentLayoutId {
            get {
                // 0 is read as unset, and the default is stored so later reads skip the check.
                if ((_contentLayoutId == 0)) {
                    _contentLayoutId = Resource.Layout.tabfragmentlayout;
                }
                return _contentLayoutId;
            }
        }
        
        /// <summary>
        /// Gets the tab container identifier.
        /// </summary>
        protected virtual int TabContainerId {
            get {
                // A subclass can override this to put the tab fragments into a different container
                // view.
                if ((_tabContainerId == 0)) {
                    _tabContainerId = Resource.Id.TabContainer;
                }
                return _tabContainerId;
            }
        }
        
        private Intersoft.Crosslight.Android.IFragment CurrentFragment {
            get {
                return _currentFragment;
            }
            set {
                this._currentFragment = value;
            }
        }
        
        private System.Collections.Generic.Dictionary<NavigationItem, global::Android.Support.V4.App.Fragment> CachedFragments {
            get {
                // Created empty on first use, including after a restore that supplied null.
                if ((this._cachedFragments == null)) {
                    this._cachedFragments = new System.Collections.Generic.Dictionary<NavigationItem, global::Android.Support.V4.App.Fragment>();
                }
                return this._cachedFragments;
            }
        }
        
        private System.Collections.Generic.Dictionary<NavigationItem, Intersoft.Crosslight.IViewModel> CachedViewModels {
            get {
                // Created empty on first use, including after a restore that supplied null.
                if ((this._cachedViewModels == null)) {
                    this._cachedViewModels = new System.Collections.Generic.Dictionary<NavigationItem, Intersoft.Crosslight.IViewModel>();
                }
                return this._cachedViewModels;
            }
        }
        
        private bool IsSelecting {
            get {
                return this._isSelecting;
            }
            set {
                this._isSelecting = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether to automatically create the child view models.
        /// </summary>
        internal virtual bool AutoCreateChildViewModels {
            // An override returning false, possible only within this assembly, skips
            // InitializeChildViewModels. No child view models are then cached, and tab fragments
            // are created without one.
            get {
                return true;
            }
        }

        /// <summary>
        /// Explicit IFragment implementation that reads and writes this fragment's own Arguments
        /// bundle.
        /// </summary>
        global::Android.OS.Bundle IFragment.Arguments {
            get {
                return base.Arguments;
            }
            set {
                base.Arguments = value;
            }
        }
    }
}
