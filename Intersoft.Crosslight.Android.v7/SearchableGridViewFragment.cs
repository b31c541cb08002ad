/*
 * Adds a search box to a grid list screen and splits searching across two fragments that share one
 * view model. On the plain list screen, the first non-empty search text opens a second instance of
 * this fragment, marked as the results screen, and hands it the query. On that results screen,
 * every text change is sent to the view model's filter. The query and the results flag pass from
 * NavigateToSearchFragment through the explicit interface properties, are saved in the bundle, and
 * are read back in OnCreate. The search box itself is wired and coloured each time the options
 * menu is prepared.
 */
namespace Intersoft.Crosslight.Android.v7
{
    using System;

    using global::Android.Graphics;
    using global::Android.OS;
    using global::Android.Support.V7.Widget;
    using global::Android.Views;
    using global::Android.Widget;
    using SearchView = global::Android.Support.V7.Widget.SearchView;

    using v7.ComponentModels;
    using v7.Controls;

    public class SearchableGridViewFragment<TViewModel> :
        GridViewFragment<TViewModel>,
        SearchView.IOnQueryTextListener,
        SearchView.IOnCloseListener,
        ISearchableRecyclerViewFragment
        where TViewModel : class, IListViewModel
    {
        #region Fields

        /// <summary>
        /// Passed unchanged as the scope argument of IFilteredSource.Filter on every text change
        /// that reaches filtering; a null value is passed on as null.
        /// </summary>
        private string filterScope;
        
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchableGridViewFragment{TViewModel}"/> class.
        /// </summary>
        public SearchableGridViewFragment()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchableGridViewFragment{TViewModel}"/> class.
        /// </summary>
        /// <param name="intPtr">The Mono runtime handle identifier SearchableGridViewFragment constructor.</param>
        /// <param name="handleOwnership">The <see cref="Android.Runtime.JniHandleOwnership"/> used to dispose the handle to SearchableGridViewFragment constructor.</param>
        public SearchableGridViewFragment(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchableGridViewFragment{TViewModel}"/> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public SearchableGridViewFragment(TViewModel viewModel)
            : base(viewModel)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the filter scope to be used when the filter value is changed.
        /// </summary>
        /// <value>The filter scope.</value>
        public string FilterScope
        {
            get { return this.filterScope; }
            set { this.filterScope = value; }
        }

        /// <summary>
        /// True only on the fragment that NavigateToSearchFragment creates. It turns on the up
        /// button, hides floating buttons, disables swipe, refills the search box and makes closing
        /// the search go back.
        /// </summary>
        private bool isSearchResultFragment;
		bool ISearchableRecyclerViewFragment.IsSearchResultFragment
		{
			get { return isSearchResultFragment; }
			set { isSearchResultFragment = value; }
		}

        /// <summary>
        /// Latest search text. It is overwritten on every text change, handed to the results
        /// fragment before navigation, saved under the QUERY key and replayed into the SearchView
        /// when the menu is prepared.
        /// </summary>
        private string query;
		string ISearchableRecyclerViewFragment.Query
		{
			get { return query; }
			set { query = value; }
		}

        /// <summary>
        /// The code only tests for the default value: with it, a non-result fragment navigates on
        /// typing instead of filtering; any other value makes it filter in place.
        /// </summary>
        private SearchMode searchMode;
        /// <summary>
        /// Gets or sets the delegate search mode to be used when a search text is entered.
        ///  Initial navigation or full search in a different fragment.
        /// </summary>
        protected SearchMode SearchMode
        {
            get { return this.searchMode; }
            set { this.searchMode = value; }
        }
		
		/// <summary>
		/// Set true only just before NavigateToSearchFragment runs from a text change, and reset to
		/// false at the start of every text change.
		/// </summary>
		private bool isNavigatingToSearchFragment;
		public bool IsNavigatingToSearchFragment 
		{
			get { return isNavigatingToSearchFragment; }
			set { isNavigatingToSearchFragment = value; }
		}

        #endregion

        #region Methods

        /// <summary>
        /// Hides each floating action button whose view has been created and marks it inactive;
        /// entries with a null View are skipped.
        /// </summary>
        private void HideFloatingActionButton()
        {
            if (this.FloatingActionButtons != null)
            {
                foreach (ComponentModels.FloatingActionButton item in this.FloatingActionButtons)
                {
					Intersoft.Crosslight.Android.v7.Controls.FloatingActionButton button = item.View;
                    if (button != null)
                    {
                        button.Hide(300);
                        button.IsActive = false;
                    }
                }
            }
        }

        /// <summary>
        /// The fields may already hold values that NavigateToSearchFragment wrote through the
        /// interface before this fragment was created. Saved state, when present, then overrides
        /// them, so after recreation the values written by OnSaveInstanceState win.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var target = this as ISearchableRecyclerViewFragment;
            if (target != null)
            {
                if (target.Query != null)
                    query = target.Query;
				isSearchResultFragment = target.IsSearchResultFragment;
            }

            if (savedInstanceState != null)
            {
                if (savedInstanceState.ContainsKey(SearchQuery))
                    query = savedInstanceState.GetString(SearchQuery);

				if (savedInstanceState.ContainsKey(IsSearchResultFragment))
	                isSearchResultFragment = savedInstanceState.GetBoolean(IsSearchResultFragment);
            }

			// Set the ActionBar up button to be visible if this is for navigating to a Search View.
			if (isSearchResultFragment)
			    ShowActionBarUpButton = true;
        }

        /// <summary>
        /// Runs after the base has built the view, so the RecyclerView and its adapter can be
        /// reached. Only a results fragment changes them, and an adapter that is not a
        /// RecyclerViewAdapter keeps swipe enabled.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

			if (isSearchResultFragment)
			{
				//Hide the FloatingActionButton for all Search Fragments
				HideFloatingActionButton();

	            if (RecyclerView != null)
	            {
		            var adapter = this.RecyclerView.GetAdapter() as RecyclerViewAdapter;
		            if (adapter != null)
		            {
			            // Disable swipe on items in the search result fragment.
			            adapter.DisableSwipe = true;
		            }
	            }
			}
        }

		private bool themeApplied;

		protected override void Dispose(bool disposing)
		{
			// Base disposal runs first. The stored text field is released only on managed
			// disposal, while the query is cleared on both paths.
			base.Dispose(disposing);

			if (disposing)
			{
				themeApplied = false;
                this.SearchTextEdit = null;
			}

		    this.query = null;
		}

        /// <summary>
        /// Holds the SearchView's text field only on a results fragment; OnQueryTextChange uses it
        /// to recolour the hint when the text is emptied.
        /// </summary>
        EditText SearchTextEdit { get; set; }

        /// <summary>
        /// With an independent toolbar, the toolbar's own menu is prepared, but only when the
        /// framework passed a different menu; otherwise the menu that was passed in is prepared.
        /// </summary>
        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);

            if (this.UseIndependentToolbar && this.Toolbar != null)
            {
                if (this.Toolbar.Menu != menu)
                    this.OnPrepareOptionsMenuCore(Toolbar.Menu);
            }
            else
            {
                this.OnPrepareOptionsMenuCore(menu);
            }
        }

        private void OnPrepareOptionsMenuCore(IMenu menu)
        {
            // Every item whose action view is a SearchView is wired and styled; other items are
            // left untouched.
            for (int index = 0; index < menu.Size(); index++)
            {
                View actionView = global::Android.Support.V4.View.MenuItemCompat.GetActionView(menu.GetItem(index));
                SearchView searchView = actionView as SearchView;
                if (searchView != null)
                {
                    // Colours come from this fragment's toolbar, or from the parent fragment's
                    // toolbar when this one has none.
                    Controls.Toolbar managingToolbar = this.Toolbar;
                    if (managingToolbar == null)
                        managingToolbar = ((v7.FragmentBase)this.ParentFragment).Toolbar;
                    SearchView searchView1 = actionView as SearchView;
                    // The listeners are attached before SetQuery below, so the replayed text
                    // reaches OnQueryTextChange on this fragment and is filtered.
                    searchView1.SetOnQueryTextListener(this);
                    searchView1.SetOnCloseListener(this);

					// Example: typing "a" on the list screen hands "a" to the results fragment,
					// which types it back in here, submits it and expands the view.
					if (!string.IsNullOrEmpty(query) && isSearchResultFragment)
						{
	                    searchView1.SetQuery(query, true);
						searchView1.Iconified = false;
					}

					if (managingToolbar != null)
					{
						EditText queryEditText = (EditText)searchView1.FindViewById(Resource.Id.search_src_text);
						if (queryEditText != null)
							queryEditText.SetTextColor(managingToolbar.ItemColor);
						
		                // SrcIn keeps each icon's shape but paints it fully in the toolbar item
		                // colour; alpha 255 makes the drawable fully opaque first.
		                PorterDuffColorFilter filter = new PorterDuffColorFilter(managingToolbar.ItemColor, PorterDuff.Mode.SrcIn);
		                ImageView closeBtn = searchView1.FindViewById<ImageView>(Resource.Id.search_close_btn);
		                if (closeBtn != null)
				{
		                    closeBtn.Drawable.SetAlpha(255);
		                    closeBtn.Drawable.SetColorFilter(filter);
				}
		                ImageView searchBtn = searchView1.FindViewById<ImageView>(Resource.Id.search_button);
		                if (searchBtn != null)
				{
		                    searchBtn.Drawable.SetAlpha(255);
		                    searchBtn.Drawable.SetColorFilter(filter);
				}

						View queryPlate = searchView1.FindViewById(Resource.Id.search_plate);
						if (queryPlate != null)
						queryPlate.SetBackgroundResource(Resource.Drawable.search_view_plate_background);
						
		                // The hint gets the same toolbar item colour as the typed text, so both
		                // match the toolbar.
		                queryEditText.SetHint(Resource.String.search_hint);
						queryEditText.SetHintTextColor(managingToolbar.ItemColor);
						
						if (isSearchResultFragment)
						    this.SearchTextEdit = queryEditText;
					}
                }
            }
        }

        /// <summary>
        /// Writes the two keys that OnCreate reads back, so a recreated results fragment keeps its
        /// role and its text.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            outState.PutString(SearchQuery, query);
			outState.PutBoolean(IsSearchResultFragment, isSearchResultFragment);
        }

        /// <summary>
        /// Fade exit and reenter transitions are set only on a non-result fragment on API level 21
        /// or later; OnQueryTextChange removes them just before navigating.
        /// </summary>
        protected override void OnViewInitializing()
        {
            base.OnViewInitializing();

            if (!this.isSearchResultFragment && ContextExtensions.IsApiLevel21(this.Activity))
            {
                this.ExitTransition = new global::Android.Transitions.Fade();
                this.ReenterTransition = new global::Android.Transitions.Fade();
            }
        }

		/// <summary>
		/// Opens a fragment for the same view-model type and passes the same view-model instance
		/// (DirectlySetViewModel), so both screens work on one view model. Nothing happens if the
		/// activity is not an AppCompatActivityBase or the resolved fragment lacks
		/// ISearchableRecyclerViewFragment.
		/// </summary>
		public void NavigateToSearchFragment()
		{
			var activity = this.Activity as AppCompatActivityBase;
			if (activity != null)
			{
			    AppCompatActivityContext context = activity.GetViewContext<AppCompatActivityContext>();
				
				NavigationTarget target = new NavigationTarget(ViewModel.GetType());
				// The new fragment goes into the master pane when the parent is a master-detail
				// fragment, otherwise into the activity's fragment container.
				int layoutId = activity.FragmentContainerId;
				IMasterDetailFragment mdFragment = this.ParentFragment as IMasterDetailFragment;
				if (mdFragment != null)
					layoutId = mdFragment.MasterLayoutId;
				
				NavigationOptions options = new NavigationOptions { FragmentContainerId = layoutId, DoNotAddToNavigationStack = false, DirectlySetViewModel = true, ViewModel = ViewModel };
				var fragment  = context.ResolveFragment(target, new Bundle(), options.FragmentContainerId, false) as ISearchableRecyclerViewFragment;
				
				if (fragment == null)
					return;

				// Role and query are set before navigating so that the new fragment's OnCreate and
				// menu preparation already see them.
				fragment.IsSearchResultFragment = true;
				fragment.Query = query;
				
                // The pre-resolved fragment and ForceNavigate travel in the context; the
                // master-detail parent handles navigation when there is one.
                NavigationContext ctx = new NavigationContext(ViewModel as Intersoft.Crosslight.INavigable, target) { Fragment = fragment as IFragment, ForceNavigate = true };
				if (mdFragment != null)
    				mdFragment.Navigate(ViewModel as Intersoft.Crosslight.INavigable, target, options, ctx);
				else
    				activity.Navigate(ViewModel as Intersoft.Crosslight.INavigable, target, options, ctx);
			}
		}

        /// <summary>
        /// On a non-result fragment in the default mode, the method returns right after the mode
        /// check whether or not it navigated, so an emptied field there is not filtered. Otherwise,
        /// empty text with a stored field turns the hint white, then the text and FilterScope go to
        /// the view model if it is an IFilteredSource. Returning true marks the change as handled.
        /// </summary>
        public virtual bool OnQueryTextChange(string newText)
        {
            this.query = newText;
            this.IsNavigatingToSearchFragment = false;

            if (!this.isSearchResultFragment && this.SearchMode == default(SearchMode))
            {
                if (!string.IsNullOrEmpty(newText))
                {
                    // The transitions are cleared so that the move to the results fragment does
                    // not use the fade set in OnViewInitializing.
                    this.ExitTransition = null;
                    this.ReenterTransition = null;
                    this.IsNavigatingToSearchFragment = true;
                    this.NavigateToSearchFragment();
                }

                return true;
            }

            if (string.IsNullOrEmpty(newText) && this.SearchTextEdit != null)
            {
                this.SearchTextEdit.SetHintTextColor(Color.White);
            }

            var filteredSource = this.ViewModel as IFilteredSource;
            if (filteredSource != null)
                filteredSource.Filter(newText, this.filterScope);

            return true;
        }

        /// <summary>
        /// Returning false leaves submission to the SearchView's default handling; filtering
        /// already runs on each change.
        /// </summary>
        public virtual bool OnQueryTextSubmit(string query)
        {
            return false;
        }

        /// <summary>
        /// Closing the search on a results fragment presses back to leave it; returning false lets
        /// the SearchView carry on with its own close handling.
        /// </summary>
        public bool OnClose()
        {
            if (isSearchResultFragment)
                ((global::Android.App.Activity)this.Activity).OnBackPressed();

            return false;
        }

        #endregion
        #region State Constants

        /// <summary>
        /// Bundle keys shared by OnSaveInstanceState and OnCreate; renaming one means state saved
        /// under the old key is not restored.
        /// </summary>
        private const string SearchQuery = "QUERY";
		private const string IsSearchResultFragment = "IsSearchResultFragment";
        
        #endregion
    }
}
