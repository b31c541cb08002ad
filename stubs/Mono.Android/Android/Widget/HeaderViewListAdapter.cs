// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Views;

namespace Android.Widget
{
    // A list adapter with a list's header and footer views around the wrapped one.
    public partial class HeaderViewListAdapter : global::Java.Lang.Object, IWrapperListAdapter, IFilterable
    {
        private readonly IList<View> headers;
        private readonly IList<View> footers;
        private readonly IListAdapter adapter;

        internal HeaderViewListAdapter(IList<View> headers, IList<View> footers, IListAdapter adapter)
        {
            this.headers = headers; this.footers = footers; this.adapter = adapter;
        }

        public IListAdapter WrappedAdapter { get { return adapter; } }
        public Filter Filter { get { var f = adapter as IFilterable; return f == null ? null : f.Filter; } }
        public int HeadersCount { get { return headers.Count; } }
        public int FootersCount { get { return footers.Count; } }
        private int AdapterCount { get { return adapter == null ? 0 : adapter.Count; } }
        public int Count { get { return headers.Count + AdapterCount + footers.Count; } }
        public bool HasStableIds { get { return adapter != null && adapter.HasStableIds; } }
        public bool IsEmpty { get { return adapter == null || adapter.IsEmpty; } }
        public int ViewTypeCount { get { return adapter == null ? 1 : adapter.ViewTypeCount; } }
        public bool AreAllItemsEnabled() { return adapter == null || adapter.AreAllItemsEnabled(); }
        public bool IsEnabled(int position)
        {
            int a = position - headers.Count;
            return a >= 0 && a < AdapterCount && adapter.IsEnabled(a);
        }
        public global::Java.Lang.Object GetItem(int position)
        {
            int a = position - headers.Count;
            return a >= 0 && a < AdapterCount ? adapter.GetItem(a) : null;
        }
        public long GetItemId(int position)
        {
            int a = position - headers.Count;
            return a >= 0 && a < AdapterCount ? adapter.GetItemId(a) : -1;
        }
        public int GetItemViewType(int position)
        {
            int a = position - headers.Count;
            return a >= 0 && a < AdapterCount ? adapter.GetItemViewType(a) : -2;
        }
        public View GetView(int position, View convertView, ViewGroup parent)
        {
            if (position < headers.Count) return headers[position];
            int a = position - headers.Count;
            if (a < AdapterCount) return adapter.GetView(a, convertView, parent);
            return footers[a - AdapterCount];
        }
    }
}
