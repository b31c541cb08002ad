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
    // When its adapter is set or changes, an adapter view asks it for Count and GetView of each item and keeps
    // the item views as its children (the host prints them and picks one: PerformItemClick / SetSelection).
    public abstract partial class AdapterView : global::Android.Views.ViewGroup
    {
        public const int InvalidPosition = -1;
        public const long InvalidRowId = long.MinValue;

        private IAdapter adapter;
        private IOnItemClickListener onItemClickListener;
        private IOnItemLongClickListener onItemLongClickListener;
        private IOnItemSelectedListener onItemSelectedListener;
        private View emptyView;

        protected AdapterView() { }
        public AdapterView(Context context) : base(context) { }
        public AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public AdapterView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal IAdapter RawAdapter { get { return adapter; } }
        internal void SetRawAdapter(IAdapter value)
        {
            var old = adapter as BaseAdapter;
            if (old != null) { old.DataSetChanged -= RefreshItems; old.DataSetInvalidated -= RefreshItems; }
            adapter = value;
            var b = value as BaseAdapter;
            if (b != null) { b.DataSetChanged += RefreshItems; b.DataSetInvalidated += RefreshItems; }
            RefreshItems();
        }
        internal virtual IAdapter DisplayAdapter { get { return adapter; } }

        // Items one under the other, each measured without a height limit.
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int h = 0, w = 0;
            for (int i = 0; i < ChildCount; i++)
            {
                var c = GetChildAt(i);
                if (c.Visibility == ViewStates.Gone) continue;
                var lp = c.LayoutParameters ?? GenerateDefaultLayoutParams();
                c.Measure(GetChildMeasureSpec(widthMeasureSpec, PaddingLeft + PaddingRight, lp.Width), MeasureSpec.MakeMeasureSpec(lp.Height >= 0 ? lp.Height : 0, lp.Height >= 0 ? MeasureSpecMode.Exactly : MeasureSpecMode.Unspecified));
                h += c.MeasuredHeight;
                w = Math.Max(w, c.MeasuredWidth);
            }
            SetMeasuredDimension(ResolveSize(w + PaddingLeft + PaddingRight, widthMeasureSpec), ResolveSize(h + PaddingTop + PaddingBottom, heightMeasureSpec));
        }
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            int y = PaddingTop;
            for (int i = 0; i < ChildCount; i++)
            {
                var c = GetChildAt(i);
                if (c.Visibility == ViewStates.Gone) continue;
                c.Layout(PaddingLeft, y, PaddingLeft + c.MeasuredWidth, y + c.MeasuredHeight);
                y += c.MeasuredHeight;
            }
        }

        // Asks the adapter for every item's view.
        internal virtual void RefreshItems()
        {
            while (ChildCount > 0) RemoveViewAt(ChildCount - 1);
            var a = DisplayAdapter;
            int count = a == null ? 0 : a.Count;
            for (int i = 0; i < count; i++)
            {
                var v = GetItemView(a, i);
                if (v == null) continue;
                var p = v.Parent as ViewGroup;
                if (p != null) p.RemoveView(v);
                if (v.LayoutParameters == null) v.LayoutParameters = GenerateDefaultLayoutParams();
                AddViewInner(v, -1);
            }
            if (emptyView != null) emptyView.Visibility = count == 0 ? ViewStates.Visible : ViewStates.Gone;
            OnItemsRefreshed();
        }
        internal virtual View GetItemView(IAdapter a, int position) { return a.GetView(position, null, this); }
        internal virtual void OnItemsRefreshed() { }

        public override void AddView(View child) { throw new NotSupportedException("addView(View) is not supported in AdapterView"); }
        public override void AddView(View child, int index) { throw new NotSupportedException("addView(View, int) is not supported in AdapterView"); }
        public override void AddView(View child, ViewGroup.LayoutParams @params) { throw new NotSupportedException("addView(View, LayoutParams) is not supported in AdapterView"); }
        public override void AddView(View child, int index, ViewGroup.LayoutParams @params) { throw new NotSupportedException("addView(View, int, LayoutParams) is not supported in AdapterView"); }

        public int Count { get { var a = DisplayAdapter; return a == null ? 0 : a.Count; } }
        public int FirstVisiblePosition { get { return 0; } }
        public int LastVisiblePosition { get { return Count - 1; } }
        public View EmptyView
        {
            get { return emptyView; }
            set { emptyView = value; if (value != null) value.Visibility = Count == 0 ? ViewStates.Visible : ViewStates.Gone; }
        }
        public global::Java.Lang.Object GetItemAtPosition(int position) { var a = DisplayAdapter; return a == null || position < 0 || position >= a.Count ? null : a.GetItem(position); }
        public long GetItemIdAtPosition(int position) { var a = DisplayAdapter; return a == null || position < 0 || position >= a.Count ? InvalidRowId : a.GetItemId(position); }
        public int GetPositionForView(View view)
        {
            for (View v = view; v != null; v = v.Parent as View)
                if (v.Parent == this) return IndexOfChild(v);
            return InvalidPosition;
        }

        // Clicks on items.
        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;
        public IOnItemClickListener OnItemClickListener { get { return onItemClickListener; } set { onItemClickListener = value; } }
        public IOnItemLongClickListener OnItemLongClickListener { get { return onItemLongClickListener; } set { onItemLongClickListener = value; } }
        public IOnItemSelectedListener OnItemSelectedListener { get { return onItemSelectedListener; } set { onItemSelectedListener = value; } }

        public virtual bool PerformItemClick(View view, int position, long id)
        {
            bool handled = false;
            if (onItemClickListener != null) { onItemClickListener.OnItemClick(this, view, position, id); handled = true; }
            var h = ItemClick;
            if (h != null) { h(this, new ItemClickEventArgs(this, view, position, id)); handled = true; }
            return handled;
        }
        // The host's pick of item n (0-based, counting header views).
        public virtual bool PerformItemClick(int position) { return PerformItemClick(GetChildAt(position), position, GetItemIdAtPosition(position)); }
        public virtual bool PerformItemLongClick(int position)
        {
            var view = GetChildAt(position);
            long id = GetItemIdAtPosition(position);
            bool handled = false;
            if (onItemLongClickListener != null) handled = onItemLongClickListener.OnItemLongClick(this, view, position, id);
            var h = ItemLongClick;
            if (h != null) { var e = new ItemLongClickEventArgs(true, this, view, position, id); h(this, e); handled |= e.Handled; }
            return handled;
        }

        // Selection (Spinner and lists in single choice).
        public virtual int SelectedItemPosition { get; private set; } = InvalidPosition;
        public virtual global::Java.Lang.Object SelectedItem { get { return GetItemAtPosition(SelectedItemPosition); } }
        public virtual long SelectedItemId { get { return GetItemIdAtPosition(SelectedItemPosition); } }
        public virtual View SelectedView { get { return SelectedItemPosition < 0 ? null : GetChildAt(SelectedItemPosition); } }
        public virtual void SetSelection(int position)
        {
            bool changed = position != SelectedItemPosition;
            SelectedItemPosition = position;
            if (changed) FireSelection();
        }
        internal void FireSelection()
        {
            int position = SelectedItemPosition;
            if (position >= 0 && position < Count)
            {
                var view = GetChildAt(position);
                long id = GetItemIdAtPosition(position);
                if (onItemSelectedListener != null) onItemSelectedListener.OnItemSelected(this, view, position, id);
                var h = ItemSelected;
                if (h != null) h(this, new ItemSelectedEventArgs(this, view, position, id));
            }
            else
            {
                if (onItemSelectedListener != null) onItemSelectedListener.OnNothingSelected(this);
                var h = NothingSelected;
                if (h != null) h(this, new NothingSelectedEventArgs(this));
            }
        }
        internal void ResetSelection(int position) { SelectedItemPosition = position; }

        public partial class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }
        public partial class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; }
            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }
        public partial class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }
        public partial class NothingSelectedEventArgs : EventArgs
        {
            public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; }
            public AdapterView Parent { get; private set; }
        }
        public partial interface IOnItemClickListener : IJavaObject, IDisposable
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }
        public partial interface IOnItemLongClickListener : IJavaObject, IDisposable
        {
            bool OnItemLongClick(AdapterView parent, View view, int position, long id);
        }
        public partial interface IOnItemSelectedListener : IJavaObject, IDisposable
        {
            void OnItemSelected(AdapterView parent, View view, int position, long id);
            void OnNothingSelected(AdapterView parent);
        }
    }
}
