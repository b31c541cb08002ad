/*
 * Hosts one fragment per navigation item of a multi-page view model, shown as action-bar tabs.
 * Tabs are built from ViewModel.Items. A tap writes the tab's index to SelectedIndex, and a
 * SelectedIndex change calls SelectTab, which swaps the fragment in TabContainerId. Child view
 * models and fragments are cached per NavigationItem and passed through TabActivityViewState
 * during rotation, so they are reused rather than recreated. IsChangingTabsByReference suppresses
 * tab-selection handling while tabs are rebuilt.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

using Fragment = Android.Support.V4.App.Fragment;
using FragmentTransaction = Android.Support.V4.App.FragmentTransaction;

namespace Intersoft.Crosslight.Android
{
    public abstract class TabActivity<TViewModel> : FragmentActivity<TViewModel>, ITabActivity
        where TViewModel : class, IMultiPageViewModel
    {
        private int contentLayoutId;
        private int tabContainerId;

        /// <summary>
        /// Keyed by NavigationItem reference. Entries live until a non-rotation dispose clears
        /// them.
        /// </summary>
        private Dictionary<NavigationItem, Fragment> cachedFragments;
        private Dictionary<NavigationItem, IViewModel> cachedViewModels;

        private bool isChangingTabsByReference;

        protected override bool ShouldHandleNavigation
        {
            get
            {
                return true;
            }
        }

        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            // Tab navigation mode must be set before InitializeTabItems adds tabs to the action
            // bar.
            if (ActionBar != null)
                ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;

            InitializeTabItems();
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // After a rotation, child view models come from the restored cache, so they are
            // created only on a fresh start.
            bool shouldDefaultToFirstTab = !IsRotated;

            if (AutoCreateChildViewModels && shouldDefaultToFirstTab)
            {
                InitializeChildViewModels();
            }

            int selectedIndex = 0;

            // Zero or negative indices fall back to the first tab; for example, SelectedIndex -1
            // gives index 0.
            if (ViewModel != null && ViewModel.SelectedIndex > 0)
            {
                selectedIndex = ViewModel.SelectedIndex;
            }

            if (ViewModel != null)
            {
                ViewModel.SelectedViewModel = ResolveViewModel(selectedIndex);
            }

            SelectTab(selectedIndex);
        }

        protected override void OnViewDisposed()
        {
            ActionBar bar = this.ActionBar;
            if (bar != null)
            {
                // Handlers are detached tab by tab before RemoveAllTabs, so removed tabs no longer
                // call back into this activity.
                for (int i = 0; i < this.ActionBar.TabCount; i++)
                {
                    ActionBar.Tab tab = this.ActionBar.GetTabAt(i);

                    if (tab != null)
                    {
                        tab.TabSelected -= OnTabSelected;
                    }
                }

                this.ActionBar.RemoveAllTabs();
            }

            // While rotating, the caches are kept intact for
            // OnRetainCustomNonConfigurationInstance. Otherwise every cached fragment except the
            // one held in Fragment is disposed and both caches are emptied.
            if (!IsRotating)
            {
                foreach (var fragment in CachedFragments.Values)
                {
                    IFragment iFragment = fragment as IFragment;
                    if (iFragment != null && iFragment != this.Fragment)
                    {
                        iFragment.DisposeFragment();
                    }
                }

                CachedFragments.Clear();

                CachedViewModels.Clear();
            }

            base.OnViewDisposed();
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            bool invalidateTabs = e.PropertyName == "Items";

            // A new Items array recreates child view models (replacing entries for the same items)
            // before the tabs are rebuilt from it.
            if (invalidateTabs && AutoCreateChildViewModels)
            {
                InitializeChildViewModels();
            }

            if (invalidateTabs)
            {
                InitializeTabItems();
            }
            else if (e.PropertyName == "SelectedIndex" && ViewModel != null)
            {
                // Tab clicks reach this branch too, because OnTabSelected writes SelectedIndex.
                ViewModel.SelectedViewModel = ResolveViewModel(ViewModel.SelectedIndex);
                SelectTab(ViewModel.SelectedIndex);
            }
        }

        public override void OnRestoreCustomNonConfigurationInstance()
        {
            base.OnRestoreCustomNonConfigurationInstance();

            var state = LastCustomNonConfigurationInstance as TabActivityViewState;
            if (state != null)
            {
                // Replaces the caches with the instances kept during rotation, so existing
                // fragments and view models are reused instead of recreated.
                cachedFragments = state.CachedFragments;
                cachedViewModels = state.CachedViewModels;
            }
        }

        public override Java.Lang.Object OnRetainCustomNonConfigurationInstance()
        {
            var state = base.OnRetainCustomNonConfigurationInstance() as ViewState;
            var tabState = state as TabActivityViewState;

            if (tabState != null)
            {
                tabState.CachedFragments = cachedFragments;
                tabState.CachedViewModels = cachedViewModels;
            }

            return state;
        }

        protected override ViewState CreateViewState()
        {
            return new TabActivityViewState();
        }

        protected IViewModel ResolveViewModel(int index)
        {
            // Returns null for a null view model or Items, an index outside 0..Length-1, or an
            // item with no cached view model.
            if (ViewModel != null && ViewModel.Items != null && index >= 0 && index < ViewModel.Items.Length)
            {
                NavigationItem navigationItem = ViewModel.Items[index];

                if (CachedViewModels.ContainsKey(navigationItem))
                {
                    return CachedViewModels[navigationItem];
                }
            }

            return null;
        }

        private void InitializeChildViewModels()
        {
            if (ViewModel != null && ViewModel.Items != null)
            {
                foreach (var item in ViewModel.Items)
                {
                    try
                    {
                        // Each item is created from its target type with a parameterless
                        // constructor. If the instance is not an IViewModel, the as cast stores
                        // null under that item. Only IChildViewModel instances get a parent link.
                        var intermediaryObject = Activator.CreateInstance(item.Target.Type) as IViewModel;
                        var childViewModel = intermediaryObject as IChildViewModel;
                        if (childViewModel != null)
                        {
                            childViewModel.ParentViewModel = this.ViewModel;
                        }

                        CachedViewModels[item] = intermediaryObject;
                    }
                    catch
                    {
                        // It's okay here to catch all exceptions, since tab items might not 
                        // have specified their view models, maybe they are static pages.
                    }
                }
            }
        }

        private void InitializeTabItems()
        {
            if (ViewModel != null)
            {
                // ActionBar.AddTab can select the first tab added; the flag keeps OnTabSelected
                // from writing SelectedIndex during the rebuild.
                isChangingTabsByReference = true;

                if (ActionBar != null)
                    ActionBar.RemoveAllTabs();

                if (ViewModel.Items != null)
                {
                    for (int i = 0; i < ViewModel.Items.Length; i++)
                    {
                        var navigation = ViewModel.Items[i];
                        if (navigation != null)
                        {
                            // The extension and folders are dropped and the rest is looked up as a
                            // drawable; for example, "icons/home.png" looks up "home".
                            string imageFileName = Path.GetFileNameWithoutExtension(navigation.Image);
                            int iconResourceId = AndroidUtility.GetResourceIdFromResourceString(
                                this.ApplicationContext, imageFileName, "drawable"
                            );

                            AddTabToActionBar(navigation, iconResourceId, i);
                        }
                    }

                    // The flag is reset on both branches; a null view model leaves it unchanged.
                    isChangingTabsByReference = false;
                }
                else
                {
                    isChangingTabsByReference = false;
                }
            }
        }

        /// <summary>
        /// Gets the identifier of the <see cref="LinearLayoutCompat"/> with the TabContainer style applied.
        /// </summary>
        protected override int ContentLayoutId
        {
            get
            {
                // Zero means no id was given to the constructor, so the default tab container
                // layout is used and stored.
                return contentLayoutId == 0 ?
                    (contentLayoutId = Resource.Layout.tabcontainer) :
                    contentLayoutId;
            }
        }

        /// <summary>
        /// Gets the identifier of the FrameLayout container that holds tabs fragments.
        /// </summary>
        protected virtual int TabContainerId
        {
            get
            {
                // Zero falls back to the default TabContainer id, the container targeted by the
                // fragment Replace in SelectTab.
                return tabContainerId == 0 ?
                    (tabContainerId = Resource.Id.TabContainer) :
                    tabContainerId;
            }
        }

        private Dictionary<NavigationItem, Fragment> CachedFragments
        {
            get
            {
                // Created lazily so code paths that run before any caching, or after a state
                // restore with no cache, still get a dictionary.
                if (cachedFragments == null)
                {
                    cachedFragments = new Dictionary<NavigationItem, Fragment>();
                }

                return cachedFragments;
            }
        }

        private Dictionary<NavigationItem, IViewModel> CachedViewModels
        {
            get
            {
                if (cachedViewModels == null)
                {
                    cachedViewModels = new Dictionary<NavigationItem, IViewModel>();
                }

                return cachedViewModels;
            }
        }

        /// <summary>
        /// Indicates whether the TabActivity is changing tabs programmatically, thus we don't want the events being fired.
        /// </summary>
        private bool IsChangingTabsByReference
        {
            get
            {
                return isChangingTabsByReference;
            }
            set
            {
                isChangingTabsByReference = value;
            }
        }

        internal virtual bool AutoCreateChildViewModels
        {
            // When overridden to false, the activity never creates child view models, so tabs get
            // fragments without a view model unless one is cached by other means.
            get { return true; }
        }

        protected TabActivity() { }

        /// <summary>
        /// Passing zero for either id keeps the corresponding default resource.
        /// </summary>
        protected TabActivity(int contentLayoutId, int tabContainerId)
        {
            this.contentLayoutId = contentLayoutId;
            this.tabContainerId = tabContainerId;
        }

        protected TabActivity(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        private void AddTabToActionBar(NavigationItem navigationItem, int iconResourceId, int index)
        {
            if (this.ActionBar != null)
            {
                ActionBar.Tab tab = this.ActionBar.NewTab();
                tab = tab.SetText(navigationItem.Title);

                // An icon is set only for a positive resource id, so unresolved images produce
                // text-only tabs.
                if (iconResourceId > 0)
                {
                    tab.SetIcon(iconResourceId);
                }

                // The tag carries the tab's position, which OnTabSelected casts back to an int
                // index.
                tab.SetTag(index);
                tab.TabSelected += OnTabSelected;

                this.ActionBar.AddTab(tab);
            }
        }

        private void OnTabSelected(object sender, ActionBar.TabEventArgs e)
        {
            // Ignored during InitializeTabItems. Otherwise the view model's SelectedIndex change
            // leads to OnViewModelPropertyChanged and SelectTab, which show the fragment.
            if (!IsChangingTabsByReference)
            {
                ActionBar.Tab tab = sender as ActionBar.Tab;
                if (tab != null)
                {
                    int index = (int)tab.Tag;

                    if (ViewModel != null)
                    {
                        // automatically selects tab
                        ViewModel.SelectedIndex = index;
                    }
                }
            }
        }

        private Type ResolveFragmentType(NavigationTarget navigationTarget)
        {
            // A lookup narrowed by the Activity and IListFragment types is tried first. If it
            // finds nothing, the general lookup for the target decides.
            var targetType = ApplicationManager.FindViewContextType(navigationTarget,
                new Type[] { typeof(Activity), typeof(IListFragment) }, false);

            if (targetType != null)
            {
                return targetType;
            }

            return ApplicationManager.FindViewContextType(navigationTarget);
        }

        private void SelectTab(int selectedIndex)
        {
            if (this.ActionBar != null)
            {
                // Indices outside 0..TabCount-1 are ignored with no change to the displayed
                // fragment.
                if (selectedIndex >= 0 && selectedIndex < this.ActionBar.TabCount)
                {
                    ActionBar.Tab tab = this.ActionBar.GetTabAt(selectedIndex);

                    if (tab != null)
                    {
                        if (this.Fragment != null)
                        {
                            // The current fragment is detached before the switch, so detach and
                            // attach callbacks run in pairs around each tab change.
                            OnFragmentDetached(this.Fragment);
                        }

                        // this doesn't set off the events so we need to do change fragments ourselves
                        this.ActionBar.SelectTab(tab);

                        NavigationItem item = ViewModel.Items[selectedIndex];

                        // fragments are cached
                        FragmentTransaction transaction = SupportFragmentManager.BeginTransaction();

                        Fragment containerFragment = null;

                        // A fragment is created only once per item. Later selections reuse the
                        // same instance, with the view model and navigation data it received when
                        // created.
                        if (CachedFragments.ContainsKey(item))
                        {
                            containerFragment = CachedFragments[item];
                        }
                        else
                        {
                            var fragmentType = ResolveFragmentType(item.Target);

                            if (fragmentType != null)
                            {
                                containerFragment = Activator.CreateInstance(fragmentType) as Fragment;
                            }
                            
                            if (containerFragment != null)
                            {
                                IViewModel childViewModel = null;
                                if (CachedViewModels.ContainsKey(item))
                                {
                                    childViewModel = CachedViewModels[item];

                                    IFragment iFragContainer = containerFragment as IFragment;
                                    if (iFragContainer != null)
                                    {
                                        // A fragment gets a view model only when one is cached for
                                        // the item and the fragment implements IFragment.
                                        iFragContainer.SetViewModel(childViewModel);
                                        iFragContainer.NavigationTarget = item.Target;
                                        iFragContainer.NavigationItem = item;

                                        // we don't need to handle viewSetup here, since we've already set the view model, it's already being handled
                                    }
                                }

                                // The fragment is cached even without a view model, so a view
                                // model created later is not handed to it.
                                CachedFragments[item] = containerFragment;
                            }
                        }

                        if (containerFragment != null)
                        {
                            transaction.Replace(TabContainerId, containerFragment);
                        }

                        // Fragment is updated even when null, so the attach calls below are
                        // skipped for an item whose fragment could not be created.
                        this.Fragment = containerFragment as IFragment;

                        // The replace is committed before attachment is reported, so
                        // OnFragmentAttached and OnAttached run after the new fragment has been
                        // scheduled into the container.
                        transaction.Commit();

                        if (this.Fragment != null)
                        {
                            OnFragmentAttached(this.Fragment);
                        }

                        if (this.Fragment != null)
                        {
                            this.Fragment.OnAttached(ViewModel as INavigable);
                        }
                    }
                }
            }
        }
    }
}
