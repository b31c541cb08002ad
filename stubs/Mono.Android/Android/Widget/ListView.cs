// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    // Header views, the adapter's items, then footer views, in that order as children.
    public partial class ListView : global::Android.Widget.AbsListView
    {
        private readonly List<View> headers = new List<View>();
        private readonly List<View> footers = new List<View>();
        private HeaderViewListAdapter wrapper;

        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public ListView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override IListAdapter Adapter
        {
            get { return wrapper != null ? wrapper : base.Adapter; }
            set
            {
                wrapper = null;
                base.Adapter = value;
            }
        }
        internal override IAdapter DisplayAdapter
        {
            get
            {
                if (headers.Count == 0 && footers.Count == 0) return RawAdapter;
                if (wrapper == null || wrapper.WrappedAdapter != RawAdapter) wrapper = new HeaderViewListAdapter(headers, footers, RawAdapter as IListAdapter);
                return wrapper;
            }
        }
        public int HeaderViewsCount { get { return headers.Count; } }
        public int FooterViewsCount { get { return footers.Count; } }
        public void AddHeaderView(View v) { AddHeaderView(v, null, true); }
        public void AddHeaderView(View v, global::Java.Lang.Object data, bool isSelectable) { headers.Add(v); RefreshItems(); }
        public void AddFooterView(View v) { AddFooterView(v, null, true); }
        public void AddFooterView(View v, global::Java.Lang.Object data, bool isSelectable) { footers.Add(v); RefreshItems(); }
        public bool RemoveHeaderView(View v) { bool r = headers.Remove(v); if (r) RefreshItems(); return r; }
        public bool RemoveFooterView(View v) { bool r = footers.Remove(v); if (r) RefreshItems(); return r; }
        public Drawable Divider { get; set; }
        public int DividerHeight { get; set; } = 1;
        public bool ItemsCanFocus { get; set; }
        public bool HeaderDividersEnabled { get; set; } = true;
        public bool FooterDividersEnabled { get; set; } = true;
    }
}
