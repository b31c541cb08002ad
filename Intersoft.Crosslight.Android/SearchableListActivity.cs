/*
 * Adds search to the list activity through an action-bar SearchView found by SearchButtonId.
 * Expanding that item sets IsSearching. Query changes are tracked, and a submit calls the view
 * model's Filter. RefreshAdapter then swaps the list adapter between the grouped Items and the
 * ungrouped FilterItems. The query text and submitted flag are copied into a SearchViewState
 * across configuration changes and reapplied when the options menu is rebuilt. A search intent
 * handled at creation or on a new intent runs the same Filter path.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using System;
using System.ComponentModel;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents the ListActivity that supports search action.
    /// </summary>
    public abstract class SearchableListActivity<TViewModel> : ListActivity<TViewModel>, ISupportSearchableActivity, IMenuItemOnActionExpandListener
        where TViewModel : class, IListViewModel, IGroupedSource, IFilteredSource
    {
        /// <summary>
        /// True while the search action view is expanded. Together with queryTextSubmitted it
        /// decides which collection the adapter shows.
        /// </summary>
        private bool isSearching;

        private string searchScope;
        private SearchView searchView;
        private IMenuItem searchItem;

        private string queryText;
        /// <summary>
        /// Set only by a submit and cleared on collapse. Typing alone leaves it false, so the full
        /// list stays visible until the query is submitted.
        /// </summary>
        private bool queryTextSubmitted;

        protected abstract int SearchButtonId { get; }

        public SearchView SearchView
        {
            get { return searchView; }
            private set
            {
                searchView = value;
            }
        }

        private IMenuItem SearchItem
        {
            get { return searchItem; }
            set { searchItem = value; }
        }

        protected virtual bool HideSearchBarInitially
        {
            get
            {
                return true;
            }
        }

        protected virtual string SearchHint
        {
            get
            {
                return "Search";
            }
        }        

        public virtual string SearchScope 
        {
            // Never returns null: a null scope is replaced by an empty string and stored, so
            // Filter always receives a non-null scope.
            get { return searchScope ?? (searchScope = string.Empty); }
            set
            {
                searchScope = value;
            }
        }

        private bool IsSearching
        {
            get { return isSearching; }
            set
            {
                // The change callback runs only on a real transition, so repeated expand or
                // collapse notifications do not refresh the adapter twice.
                if (isSearching != value)
                {
                    var oldValue = isSearching;
                    isSearching = value;

                    OnIsSearchingChanged(oldValue, value);
                }
            }
        }

        private string QueryText
        {
            get { return queryText; }
            set { queryText = value; }
        }

        private bool QueryTextSubmitted
        {
            get { return queryTextSubmitted; }
            set { queryTextSubmitted = value; }
        }

        protected SearchableListActivity()
        {
        }

        protected SearchableListActivity(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership jniHandleOwnership)
            : base(intPtr, jniHandleOwnership)
        {
        }

        /// <summary>
        /// Both handlers are removed before Dispose so the disposed SearchView no longer holds
        /// references back to this activity.
        /// </summary>
        protected override void OnViewDisposed()
        {
            base.OnViewDisposed();

            if (SearchView != null)
            {
                SearchView.QueryTextChange -= OnQueryTextChanged;
                SearchView.QueryTextSubmit -= OnQueryTextSubmit;

                SearchView.Dispose();
            }
        }

        /// <summary>
        /// Creates the state of the view.
        /// </summary>
        /// <returns>State of the view</returns>
        protected override ViewState CreateViewState()
        {
            // Returning a SearchViewState is what lets OnRetainNonConfigurationInstance find a
            // state object to store the query in. A different state type would silently skip that
            // storage.
            return new SearchViewState();
        }

        public override void OnRestoreNonConfigurationInstance()
        {
            base.OnRestoreNonConfigurationInstance();

            // Copies the saved query back into fields only. The SearchView does not exist yet;
            // OnCreateOptionsMenu applies these values once it is built.
            var state = LastNonConfigurationInstance as SearchViewState;
            if (state != null)
            {
                QueryText = state.QueryText;
                QueryTextSubmitted = state.ShouldDisplayingFilterItems;
            }
        }

        /// <returns>Custom state.</returns>
        public override Java.Lang.Object OnRetainNonConfigurationInstance()
        {
            var state = base.OnRetainNonConfigurationInstance() as ViewState;
            var searchState = state as SearchViewState;

            if (searchState != null)
            {
                searchState.ShouldDisplayingFilterItems = QueryTextSubmitted;
                searchState.QueryText = QueryText;
            }

            return state;
        }

        /// <summary>
        /// A search intent that launched the activity is filtered straight away. The default key
        /// mode SearchLocal then lets typed keys start a local search.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            HandleIntent(Intent);
            SetDefaultKeyMode(DefaultKey.SearchLocal);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The base result is kept but true is always returned, so the menu is shown whatever
            // the base decided.
            bool result = base.OnCreateOptionsMenu(menu);

            IMenuItem menuItem = menu.FindItem(SearchButtonId);

            if (menuItem != null)
            {
                SearchItem = menuItem;
                SearchItem.SetOnActionExpandListener(this);

                SearchView = SearchItem.ActionView as SearchView;
                if (SearchView != null)
                {
                    var searchManager = GetSystemService(SearchService) as SearchManager;
                    if (searchManager != null)
                    {
                        SearchView.SetSearchableInfo(searchManager.GetSearchableInfo(ComponentName));
                    }

                    // With the default HideSearchBarInitially of true, the view starts as an icon
                    // until tapped.
                    SearchView.SetIconifiedByDefault(HideSearchBarInitially);
                    SearchView.SetQueryHint(SearchHint);
                    SearchView.QueryTextChange += OnQueryTextChanged;
                    SearchView.QueryTextSubmit += OnQueryTextSubmit;

                    // This restores a submitted search after rotation. The text is read first
                    // because expanding can raise query-change events that overwrite QueryText.
                    // SetQuery is then called with false, so the text is shown without submitting
                    // again.
                    if (QueryTextSubmitted)
                    {
                        string text = QueryText;
                        SearchItem.ExpandActionView();
                        SearchView.SetQuery(text, false);
                    }
                }
            }

            return true;
        }

        protected override void OnNewIntent(Intent intent)
        {
            // HandleIntent reads the query extra from the Intent property, not from its parameter,
            // so the property must be replaced first or the old intent's query would be used.
            Intent = intent;
            HandleIntent(intent);

            base.OnNewIntent(intent);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == SearchButtonId)
            {
                // The search menu button starts the standard search request, and the selection is
                // marked as handled.
                OnSearchRequested();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private void OnQueryTextChanged(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            QueryText = e.NewText;
        }

        private void OnQueryTextSubmit(object sender, SearchView.QueryTextSubmitEventArgs queryTextSubmitEventArgs)
        {
            // The flag is set before Filter so RefreshAdapter switches to FilterItems when the
            // item is expanded.
            QueryTextSubmitted = true;

            Filter();
            HideKeyboard();
        }

        private void HideKeyboard()
        {
            if (SearchView != null)
            {
                AndroidUtility.HideKeyboard(SearchView.Context, SearchView);
            }
        }

        protected virtual void OnIsSearchingChanged(bool oldValue, bool newValue)
        {
            RefreshAdapter();
            // CanRefresh depends on IsSearching, so the swipe-refresh layout is invalidated to
            // pick up the new answer.
            InvalidateSwipeRefreshLayout();
        }

        protected override bool CanRefresh()
        {
            if (IsSearching)
                return false;

            return base.CanRefresh();
        }

        private void RefreshAdapter()
        {
            if (ListView != null && !ListView.GetIsDisposed())
            {
                var accessor = ListView.GetListAccessor() as ObservableListAdapter;
                if (accessor != null)
                {
                    // Filtered results appear only when both flags are true. For example, expanded
                    // with text typed but not submitted keeps the grouped Items. Inside this
                    // branch IsSearching is true, so grouping is always disabled.
                    if (IsSearching && QueryTextSubmitted)
                    {
                        accessor.EnableGrouping = !IsSearching;
                        accessor.SetItems(ViewModel.FilterItems);
                    }
                    else
                    {
                        accessor.EnableGrouping = true;
                        accessor.SetItems(ViewModel.Items);
                    }
                }
            }
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Filtering can complete after Filter returns; reacting to this property change
            // reloads the adapter with the new results.
            if (e.PropertyName == "FilterItems")
            {
                RefreshAdapter();
            }
        }

        public void HandleIntent(Intent intent)
        {
            // Only search intents are handled. The action is compared on the given intent, while
            // the query extra is read from the activity's Intent property.
            if (Intent.ActionSearch.Equals(intent.Action))
            {
                QueryText = Intent.GetStringExtra(SearchManager.Query);
                Filter();
            }
        }

        public bool OnMenuItemActionCollapse(IMenuItem item)
        {
            // IsSearching is cleared first, so its refresh already shows the full grouped Items
            // before the query fields are reset.
            IsSearching = false;
            QueryText = null;
            QueryTextSubmitted = false;

            return true;
        }

        public bool OnMenuItemActionExpand(IMenuItem item)
        {
            IsSearching = true;

            return true;
        }

        public void Filter()
        {
            if (ViewModel != null)
            {
                ((IFilteredSource)ViewModel).Filter(QueryText ?? string.Empty, SearchScope);
            }

            RefreshAdapter();
        }
    }
}
