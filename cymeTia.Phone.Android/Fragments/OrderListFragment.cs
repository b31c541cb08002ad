/*
 * Searchable, grouped order list with its own group and item layouts, plus Search and Filter bar
 * items. When the options menu is prepared, it keeps a reference to the second menu item. If a
 * search query already exists, it puts that query back into the search view and expands it.
 * Submitting a search takes focus off the search view on the UI thread, and Dispose drops both
 * kept menu references.
 */
using Android.OS;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using System;
using Thickness = Intersoft.Crosslight.Android.v7.ComponentModels.Thickness;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(OrderListBindingProvider))]
    public class OrderListFragment : SearchableRecyclerViewFragment<OrderListViewModel>
    {
        #region Construction

        public OrderListFragment() { }

        public OrderListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Properties

        protected override int GroupItemLayoutId
        {
            get { return Resource.Layout.OrderListGroupItem; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.OrderListItem; }
        }

        /// <summary>
        /// Captured in OnPrepareOptionsMenu and cleared in Dispose.
        /// </summary>
        private IMenuItem FilterMenu { get; set; }

        /// <summary>
        /// Holds the last SearchView found among the menu action views, and stays null until a
        /// query exists when the menu is prepared.
        /// </summary>
        private SearchView SearchView { get; set; }

        #endregion

        #region Methods

        #region Event

        protected override void Dispose(bool disposing)
        {
            // Dropping the menu references first means the fragment no longer points at menu
            // objects once it is disposed.
            FilterMenu = null;
            SearchView = null;

            base.Dispose(disposing);
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);

            // Any exception while reading the menu, such as a menu with fewer than two items, is
            // caught and ignored, so menu preparation still completes.
            try
            {
                FilterMenu = menu.GetItem(1);

                // Query is read through the interface view of this fragment.
                ISearchableRecyclerViewFragment searchRecycler = this;
                if (searchRecycler != null)
                {
                    string query = searchRecycler.Query;
                    if (!string.IsNullOrEmpty(query))
                    {
                        // Every menu item is checked; if more than one holds a SearchView, the
                        // last one found is kept.
                        for (int index = 0; index < menu.Size(); index++)
                        {
                            View actionView = MenuItemCompat.GetActionView(menu.GetItem(index));
                            if (actionView is SearchView)
                            {
                                SearchView = actionView as SearchView;

                                if (!string.IsNullOrEmpty(query))
                                {
                                    // The true argument submits the restored query, and clearing
                                    // Iconified opens the search field so the user sees the active
                                    // query.
                                    SearchView.SetQuery(query, true);
                                    SearchView.Iconified = false;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        public override bool OnQueryTextSubmit(string query)
        {
            // Taking focus off the search view is posted to the UI thread, and it is skipped when
            // no SearchView has been captured.
            ServiceProvider.GetService<IViewService>().RunOnUIThread(new Action(() =>
            {
                if (SearchView != null)
                    SearchView.ClearFocus();
            }));

            // Returning false leaves the SearchView's default submit handling in place.
            return false;
        }

        #endregion

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Navigation;
            EditingOptions = EditingOptions.Move;
            Appearance.Padding = new Thickness(16);
            // The first row is selected when the list loads, and group headers get no separator
            // lines.
            AutoSelectFirstItem = true;
            ShowGroupSeparator = false;

            AddBarItem(new BarItem("SearchButton", CommandItemType.Search));
            AddBarItem(new BarItem("FilterButton", "Filter"));

            SearchMode = SearchMode.Function;
        }

        #endregion
    }
}
