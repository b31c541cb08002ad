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
    // The query text; the host types (SetQuery(text, false)) and submits (SetQuery(text, true)).
    public partial class SearchView : global::Android.Widget.LinearLayout
    {
        private IOnQueryTextListener onQueryTextListener;
        private IOnCloseListener onCloseListener;
        private string query = "";

        protected SearchView() { }
        public SearchView(Context context) : base(context) { }
        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public SearchView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public SearchView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected SearchView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Query { get { return query; } }
        public global::Java.Lang.ICharSequence QueryFormatted { get { return new global::Java.Lang.String(query); } }
        public string QueryHint { get; private set; }
        public bool Iconified { get; set; } = true;
        public bool IsIconfiedByDefault { get; private set; } = true;
        public bool SubmitButtonEnabled { get; set; }
        public bool QueryRefinementEnabled { get; set; }
        public int MaxWidth { get; set; }
        public global::Android.Views.InputMethods.ImeAction ImeOptions { get; set; }
        public global::Android.Text.InputTypes InputType { get; set; }
        public global::Java.Lang.Object SearchableInfo { get; private set; }
        public bool DisposeDialogOnRemoveAllViews { get; set; } = true;

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;
        public event EventHandler<CloseEventArgs> Close;
        public void SetOnQueryTextListener(IOnQueryTextListener listener) { onQueryTextListener = listener; }
        public void SetOnCloseListener(IOnCloseListener listener) { onCloseListener = listener; }
        public void SetQueryHint(string hint) { QueryHint = hint; }
        public void SetIconifiedByDefault(bool iconified) { IsIconfiedByDefault = iconified; Iconified = iconified; }
        public void SetSearchableInfo(global::Java.Lang.Object searchable) { SearchableInfo = searchable; }

        public void SetQuery(string value, bool submit)
        {
            value = value ?? "";
            if (value != query)
            {
                query = value;
                bool handled = onQueryTextListener != null && onQueryTextListener.OnQueryTextChange(value);
                var h = QueryTextChange;
                if (!handled && h != null) h(this, new QueryTextChangeEventArgs(false, value));
            }
            if (submit && value.Length > 0)
            {
                bool handled = onQueryTextListener != null && onQueryTextListener.OnQueryTextSubmit(value);
                var s = QueryTextSubmit;
                if (!handled && s != null) s(this, new QueryTextSubmitEventArgs(false, value));
            }
        }
        public void SetQuery(global::Java.Lang.ICharSequence value, bool submit) { SetQuery(value == null ? "" : value.ToString(), submit); }
        // The close (x) button: clears the query, or closes the field when it is empty.
        public void PerformClose()
        {
            if (query.Length > 0) { SetQuery("", false); return; }
            if (onCloseListener != null && onCloseListener.OnClose()) return;
            var h = Close;
            if (h != null) { var e = new CloseEventArgs(false); h(this, e); if (e.Handled) return; }
            Iconified = true;
        }

        public partial class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText) { Handled = handled; NewText = newText; }
            public bool Handled { get; set; }
            public string NewText { get; private set; }
        }
        public partial class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(bool handled, string query) { Handled = handled; Query = query; }
            public bool Handled { get; set; }
            public string Query { get; private set; }
        }
        public partial class CloseEventArgs : EventArgs
        {
            public CloseEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }
        public partial interface IOnQueryTextListener : IJavaObject, IDisposable
        {
            bool OnQueryTextChange(string newText);
            bool OnQueryTextSubmit(string query);
        }
        public partial interface IOnCloseListener : IJavaObject, IDisposable
        {
            bool OnClose();
        }
    }
}
