/*
 * Adds an action-bar search to a list fragment whose view model can filter its items. When a
 * search button id is given, the menu item registered for this fragment is found, and its
 * SpeakableSearchView is bound to the system searchable info and to query events. The fragment
 * also listens for that item expanding and collapsing. Expanding sets a searching flag that
 * refreshes the adapter and the swipe-refresh state. Submitting runs the view model's Filter with
 * the search scope and switches the adapter to ungrouped FilterItems. Collapsing clears the query
 * and returns to grouped Items. The query and whether filtered items were shown survive
 * configuration changes in a SearchViewState. OnCreateOptionsMenu then uses them to reopen the
 * search view with the old query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.App;
using Android.Content;

using Intersoft.Crosslight.Android.DialogFragments;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// The view model must both list items and accept Filter calls, since RefreshAdapter reads
    /// Items and FilterItems and Filter forwards the query to it.
    /// </summary>
    public abstract class SearchableListFragment<TViewModel> : ListFragment<TViewModel>, ISearchableListFragment, IMenuItemOnActionExpandListener where TViewModel : class, IListViewModel, IFilteredSource
    {
        #region Overrides

        /// <summary>
        /// Runs before the base so the host activity handles its launching intent first; with
        /// SearchLocal, key presses not otherwise handled start a local search.
        /// </summary>
        public override void OnViewCreated(global::Android.Views.View view, global::Android.OS.Bundle bundle)
        {
            ISupportSearchableActivity supportSearchableActivity = Activity as ISupportSearchableActivity;

            if (supportSearchableActivity != null)
            {
                supportSearchableActivity.HandleIntent(Activity.Intent);

                Activity.SetDefaultKeyMode(DefaultKey.SearchLocal);
            }

            base.OnViewCreated(view, bundle);
        }

        /// <summary>
        /// Unsubscribes both query handlers before disposing the search view, so no event reaches
        /// this fragment afterwards.
        /// </summary>
        protected override void OnViewDisposed()
        {
            base.OnViewDisposed();

            if (_searchView != null)
            {
                _searchView.QueryTextChange -= OnQueryTextChanged;
                _searchView.QueryTextSubmit -= OnQueryTextSubmit;
                _searchView.Dispose();
            }
        }

        protected override ViewState CreateViewState()
        {
            return new SearchViewState();
        }

        /// <summary>
        /// Only the flag and query text are restored here; the search view itself is reopened later
        /// in OnCreateOptionsMenu, which reads them.
        /// </summary>
        protected override void OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            base.OnRestoreNonConfigurationInstance(viewState);

            SearchViewState searchViewState = viewState as SearchViewState;

            if (searchViewState != null)
            {
                ShouldDisplayingFilterItems = searchViewState.ShouldDisplayingFilterItems;
                _queryText = searchViewState.QueryText;
            }
        }

        /// <summary>
        /// Saves the same two values that OnRestoreNonConfigurationInstance reads back, only when
        /// the state is a SearchViewState.
        /// </summary>
        protected override ViewState OnRetainNonConfigurationInstance()
        {
            ViewState viewState = base.OnRetainNonConfigurationInstance();

            SearchViewState searchViewState = viewState as SearchViewState;

            if (searchViewState != null)
            {
                searchViewState.ShouldDisplayingFilterItems = ShouldDisplayingFilterItems;
                searchViewState.QueryText = _queryText;
            }

            return viewState;
        }

        #endregion

        #region Protected Virtual Properties

        /// <summary>
        /// Gets or sets value indicating whether to hide Search Bar under Action Bar when this class is initialized.
        /// Use this to create Tablet View where the Search Bar is always displayed. Default is false.
        /// </summary>
        protected virtual bool HideSearchBarInitially
        {
            // Passed inverted to SetIconifiedByDefault, so returning true shows the search field
            // expanded instead of as an icon.
            get { return false; }
        }

        /// <summary>
        /// Gets ID of the ActionMenu SearchButton. You can override this to specify "Search" button, which will
        /// display or hide the Search Bar. Or skip it if you are using search bar for tablet oriented Fragment.
        /// If you supply a valid ID in this method, the search bar will receive hints from SearchableInfo class.
        /// You can then see search results on your SearchPage SearchableListFragment. Otherwise you will not see
        /// anything on your search' activity's this SearchableListFragment.
        /// </summary>
        protected virtual int SearchButtonId
        {
            // Zero means no search button: OnCreateOptionsMenu looks for the item only when the id
            // is greater than zero.
            get { return 0; }
        }

        /// <summary>
        /// Override this method to set search bar hint. The default is "Search".
        /// </summary>
        protected virtual string SearchHint
        {
            get { return "Search"; }
        }

        /// <summary>
        /// Filter scope is used for filtering when calling Filter() on your EntityViewModel, which implements IFilteredSource.
        /// </summary>
        protected virtual string SearchScope
        {
            // Reading replaces null with an empty string, so Filter never receives a null scope;
            // assigning null resets it to empty on the next read.
            get { return _searchScope ?? (_searchScope = string.Empty); }
            set { _searchScope = value; }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// The change hook fires only when the value actually changes; for example, two expand
        /// events in a row call OnIsSearchingChanged once.
        /// </summary>
        private bool IsSearching
        {
            get { return _isSearching; }
            set
            {
                if (_isSearching != value)
                {
                    bool oldValue = _isSearching;
                    _isSearching = value;

                    OnIsSearchingChanged(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Set on query submit, cleared on collapse; together with IsSearching it makes
        /// RefreshAdapter show FilterItems.
        /// </summary>
        private bool ShouldDisplayingFilterItems
        {
            get { return _shouldDisplayingFilterItems; }
            set { _shouldDisplayingFilterItems = value; }
        }

        #endregion

        #region Constructors

        protected SearchableListFragment() : base()
        {
        }

        protected SearchableListFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership jniHandleOwnership) : base(intPtr, jniHandleOwnership)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// We only need to look the first depth. The list is never that deep.
        /// </summary>
        private IMenuItem FindMenu(IViewContext viewContext, int menuItemId)
        {
            foreach (KeyValuePair<IViewContext, List<IMenu>> pair in MenuCommandManager.RegisteredMenu)
            {
                // This occurs when list is both the Center and Detail.
                if (pair.Key == viewContext)
                {
                    foreach (IMenu menu in pair.Value)
                    {
                        IMenuItem item = menu.FindItem(menuItemId);

                        return item;
                    }
                }
                else if (viewContext is IDrawerActivity) // This occurs when list is the Center on a SupportDrawerActivity.
                {
                    IDrawerActivity drawerActivity = viewContext as IDrawerActivity;

                    if (pair.Key == drawerActivity.CenterFragment)
                    {
                        List<IMenu> menus = pair.Value;

                        foreach (IMenu menu in menus)
                        {
                            IMenuItem item = menu.FindItem(menuItemId);

                            return item;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Hides SpeakableEditText keyboard.
        /// </summary>
        private void HideKeyboard()
        {
            // Skipped when no search view was found, for example when SearchButtonId is zero.
            if (_searchView != null)
                AndroidUtility.HideKeyboard(_searchView.Context, _searchView);
        }

        #endregion

        #region Menu Life cycles

        /// <summary>
        /// Setup happens only when there is a host activity, a positive SearchButtonId and a
        /// matching registered item.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, global::Android.Views.MenuInflater inflater)
        {
            global::Android.Support.V4.App.FragmentActivity context = Activity;

            if (context != null)
            {
                if (SearchButtonId > 0)
                {
                    IMenuItem item = FindMenu(this, SearchButtonId);

                    if (item != null)
                    {
                        _searchButton = item;
                        _searchButton.SetOnActionExpandListener(this);

                        SpeakableSearchView searchView = item.ActionView as SpeakableSearchView;

                        if (searchView != null)
                        {
                            _searchView = searchView;
                            searchView.DisposeDialogOnRemoveAllViews = false;

                            // The searchable info is read for the host activity's component, so
                            // the search view uses that activity's search configuration.
                            SearchManager searchManager = Activity.GetSystemService(Context.SearchService) as SearchManager;

                            if (searchManager != null)
                                _searchView.SetSearchableInfo(searchManager.GetSearchableInfo(Activity.ComponentName));

                            // This will hide search text box when first created
                            _searchView.SetIconifiedByDefault(!HideSearchBarInitially);
                            _searchView.SetQueryHint(SearchHint);

                            _searchView.QueryTextChange += OnQueryTextChanged;
                            _searchView.QueryTextSubmit += OnQueryTextSubmit;

                            // Reopens the search after a configuration change; the query is copied
                            // first because expanding can raise a text change that overwrites
                            // _queryText through OnQueryTextChanged. The restored query is set
                            // without submitting.
                            if (ShouldDisplayingFilterItems)
                            {
                                string queryString = _queryText;

                                item.ExpandActionView();

                                _searchView.SetQuery(queryString, false);
                            }
                        }
                    }
                }
            }

            base.OnCreateOptionsMenu(menu, inflater);
        }

        /// <summary>
        /// Selecting the search button asks the activity to start its search and consumes the
        /// click; other items fall through to the base.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            global::Android.Support.V4.App.FragmentActivity context = Activity;

            if (context != null)
            {
                if (item.ItemId == SearchButtonId)
                {
                    Activity.OnSearchRequested();

                    return true;
                }
            }

            return base.OnOptionsItemSelected(item);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Keeps the latest text so submit, retain and restore all use it; submit reads this field,
        /// not its own event arguments.
        /// </summary>
        void OnQueryTextChanged(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            _queryText = e.NewText;
        }

        /// <summary>
        /// Marks filtered items for display, filters with the stored text, then hides the keyboard.
        /// </summary>
        void OnQueryTextSubmit(object sender, SearchView.QueryTextSubmitEventArgs queryTextSubmitEventArgs)
        {
            ShouldDisplayingFilterItems = true;
            Filter(_queryText);
            HideKeyboard();
        }

        #endregion
        
        #region Protected Virtual Methods

        /// <summary>
        /// The default refreshes the adapter and the swipe-refresh layout, whose refresh ability
        /// depends on IsSearching through CanRefresh.
        /// </summary>
        protected virtual void OnIsSearchingChanged(bool oldValue, bool newValue)
        {
            RefreshAdapter();

            InvalidateSwipeRefreshLayout();
        }

        /// <summary>
        /// Refreshes the adapter when the view model replaces FilterItems, so new filter results
        /// appear without another submit.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "FilterItems")
                RefreshAdapter();
        }

        /// <summary>
        /// Overrides this to always return false while searching
        /// </summary>
        protected override bool CanRefresh()
        {
            // Refresh is refused while the search view is expanded; otherwise the base decides.
            if (IsSearching)
                return false;

            return base.CanRefresh();
        }

        #endregion

        #region IFilteredResultsActivity Members

        /// <summary>
        /// Filters the page content.
        /// </summary>
        public void Filter(string queryText)
        {
            // A null query becomes empty before filtering; the adapter is refreshed even when
            // there is no view model.
            if (ViewModel != null)
            {
                queryText = queryText ?? string.Empty;

                ViewModel.Filter(queryText, SearchScope);
            }

            RefreshAdapter();
        }

        /// <summary>
        /// Refreshes the list.
        /// </summary>
        public void RefreshAdapter()
        {
            // Shows FilterItems ungrouped only after a submit while searching. For example, after
            // expanding but before submitting it still shows grouped Items. Nothing happens if the
            // list view is missing or disposed, or its adapter is not an ObservableListAdapter.
            if (ListView != null)
            {
                if (!UIProperties.GetIsDisposed(ListView))
                {
                    ObservableListAdapter adapter = AbsListViewExtensions.GetListAccessor(ListView) as ObservableListAdapter;

                    if (adapter != null)
                    {
                        if (IsSearching && ShouldDisplayingFilterItems)
                        {
                            adapter.EnableGrouping = false;
                            adapter.SetItems(ViewModel.FilterItems);
                        }
                        else
                        {
                            adapter.EnableGrouping = true;
                            adapter.SetItems(ViewModel.Items);
                        }
                    }
                }
            }
        }

        #endregion

        #region IMenuItemOnActionExpandListener Members

        /// <summary>
        /// Clearing IsSearching first already refreshes the adapter back to Items, since
        /// RefreshAdapter needs both flags; returning true lets the collapse proceed.
        /// </summary>
        public bool OnMenuItemActionCollapse(IMenuItem item)
        {
            IsSearching = false;

            // Clear the OnMenuXX variables.
            _queryText = null;
            ShouldDisplayingFilterItems = false;

            return true;
        }

        /// <summary>
        /// Returning true lets the action view expand; the state change refreshes the adapter.
        /// </summary>
        public bool OnMenuItemActionExpand(IMenuItem item)
        {
            IsSearching = true;

            return true;
        }

        #endregion

        #region Instance Variables

        /// <summary>
        /// Last text typed in the search view, cleared on collapse.
        /// </summary>
        string _queryText;
        string _searchScope;
        bool _isSearching;

        SearchView _searchView;

        IMenuItem _searchButton;

        bool _shouldDisplayingFilterItems;
        #endregion
    }
}
