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
    // Typing filters the adapter (its Filter, if any); the drop-down's item views are kept in DropDownViews,
    // and PerformCompletion(n) picks one as the device does.
    public partial class AutoCompleteTextView : global::Android.Widget.EditText
    {
        private IListAdapter adapter;
        private readonly List<View> dropDownViews = new List<View>();
        private AdapterView.IOnItemClickListener onItemClickListener;

        public AutoCompleteTextView(Context context) : base(context) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected AutoCompleteTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IListAdapter Adapter
        {
            get { return adapter; }
            set
            {
                var old = adapter as BaseAdapter;
                if (old != null) old.DataSetChanged -= RefreshDropDown;
                adapter = value;
                var b = value as BaseAdapter;
                if (b != null) b.DataSetChanged += RefreshDropDown;
            }
        }
        public void SetAdapter<T>(T adapter) where T : IListAdapter, IFilterable { Adapter = adapter; }
        public int Threshold { get; set; } = 2;
        public int DropDownWidth { get; set; }
        public int DropDownHeight { get; set; }
        public int DropDownAnchor { get; set; }
        public int DropDownVerticalOffset { get; set; }
        public int DropDownHorizontalOffset { get; set; }
        public bool IsPopupShowing { get; private set; }
        public IList<View> DropDownViews { get { return dropDownViews; } }
        public Drawable DropDownBackground { get; set; }
        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
        public event EventHandler<AdapterView.ItemSelectedEventArgs> ItemSelected;
        public event EventHandler DismissEvent;
        public AdapterView.IOnItemClickListener OnItemClickListener { get { return onItemClickListener; } set { onItemClickListener = value; } }

        protected override void OnTextChanged(global::Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);
            if (adapter == null || !IsFocused) return;
            string s = text == null ? "" : text.ToString();
            if (s.Length >= Threshold) PerformFiltering(text, 0); else DismissDropDown();
        }
        protected virtual void PerformFiltering(global::Java.Lang.ICharSequence text, int keyCode)
        {
            var f = adapter as IFilterable;
            if (f != null && f.Filter != null) f.Filter.InvokeFilter(text);
            ShowDropDown();
        }
        public void ShowDropDown() { IsPopupShowing = true; RefreshDropDown(); }
        public void DismissDropDown()
        {
            if (!IsPopupShowing) return;
            IsPopupShowing = false;
            dropDownViews.Clear();
            var h = DismissEvent;
            if (h != null) h(this, EventArgs.Empty);
        }
        private void RefreshDropDown()
        {
            dropDownViews.Clear();
            if (!IsPopupShowing || adapter == null) return;
            for (int i = 0; i < adapter.Count; i++) dropDownViews.Add(adapter.GetView(i, null, this.Parent as ViewGroup));
        }
        // The host's pick of suggestion n: the text becomes the item's, then ItemClick is raised.
        public void PerformCompletion(int position)
        {
            if (adapter == null || position < 0 || position >= adapter.Count) return;
            var item = adapter.GetItem(position);
            var f = adapter as IFilterable;
            string value = f != null && f.Filter != null ? f.Filter.ConvertResultToString(item) : (item == null ? "" : item.ToString());
            Text = value;
            var view = position < dropDownViews.Count ? dropDownViews[position] : null;
            long id = adapter.GetItemId(position);
            DismissDropDown();
            if (onItemClickListener != null) onItemClickListener.OnItemClick(null, view, position, id);
            var h = ItemClick;
            if (h != null) h(this, new AdapterView.ItemClickEventArgs(null, view, position, id));
        }
        public void PerformCompletion() { if (IsPopupShowing && adapter != null && adapter.Count > 0) PerformCompletion(0); }
    }
}
