namespace Intersoft.Crosslight.Android {
    using global::Android.Widget;
    using Area = global::Android.Widget.AbsListView;
    
    
    /// <summary>
    /// Contains extension methods for the <see cref="global::Android.Widget.AbsListView"/> class.
    /// </summary>
    public static class AbsListViewExtensions {
        
        /// <summary>
        /// Gets the list accessor.
        /// </summary>
        /// <param name="listView">The list view.</param>
        /// <returns>The list accessor.</returns>
        public static IListAccessor GetListAccessor(this Area listView) {
            IListAccessor accessor = null;
            // An adapter that implements IListAccessor directly takes precedence over any wrapper.
            if (listView.Adapter is IListAccessor) {
                accessor = listView.Adapter as IListAccessor;
            }
            else {
                // Wrapped adapters, such as those used for headers or footers, are unwrapped one
                // level to reach the accessor.
                IWrapperListAdapter wrapperAdapter = (listView.Adapter as IWrapperListAdapter);
                if ((wrapperAdapter != null)) {
                    if ((wrapperAdapter.WrappedAdapter != null)) {
                        accessor = (wrapperAdapter.WrappedAdapter as IListAccessor);
                    }
                }
                else {
                    HeaderViewListAdapter headerAdapter = (listView.Adapter as HeaderViewListAdapter);
                    if ((headerAdapter != null)) {
                        // This branch is never reached by a HeaderViewListAdapter, because that
                        // type implements IWrapperListAdapter and is handled above.
                        return (headerAdapter as IListAccessor);
                    }
                }
            }
            return accessor;
        }
        
        /// <summary>
        /// Checks whether the list needs to be grouped or not.
        /// </summary>
        /// <param name="listView">The list view.</param>
        /// <returns>True if the list is grouped, otherwise false.</returns>
        public static bool IsGroupingEnabled(this Area listView) {
            IListAccessor accessor = listView.GetListAccessor();
            if ((accessor != null)) {
                // Only ObservableListAdapter exposes grouping; any other accessor reports false.
                ObservableListAdapter adapter = (accessor as ObservableListAdapter);
                if ((adapter != null)) {
                    return adapter.EnableGrouping;
                }
            }
            return false;
        }
    }
}
