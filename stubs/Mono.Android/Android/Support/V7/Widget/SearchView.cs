// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    /// <summary>A search field: an EditText (id search_src_text) whose typed text goes to the query listener.</summary>
    public partial class SearchView : LinearLayout
    {
        private EditText queryText;
        private IOnQueryTextListener queryTextListener;
        private IOnCloseListener closeListener;
        private bool iconified = true;

        public SearchView(Context context) : base(context)
        {
            AddQueryText(context);
        }

        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            AddQueryText(context);
        }

        private void AddQueryText(Context context)
        {
            queryText = new EditText(context);
            queryText.Id = QueryTextId;
            queryText.TextChanged += (sender, e) => OnQueryTextChanged();
            AddView(queryText);
        }

        protected SearchView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Query { get { return queryText == null ? string.Empty : queryText.Text; } }

        public bool Iconified
        {
            get { return iconified; }
            set
            {
                if (iconified == value)
                    return;
                iconified = value;
                if (value)
                {
                    if (queryText != null)
                        queryText.Text = string.Empty;
                    if (closeListener != null)
                        closeListener.OnClose();
                }
                else if (MenuItem != null && MenuItem.Menu is ToolbarMenu menu)
                    menu.ShowActionView(MenuItem);   // expanded by the app: the field shows in its toolbar
            }
        }

        // The toolbar menu item whose action view this is.
        internal global::Android.Views.SimpleMenuItem MenuItem { get; set; }

        // Its menu item collapsed: as a device's SearchView, the query is emptied (the listener told) and the field iconified, with no close.
        public virtual void OnActionViewCollapsed()
        {
            SetQuery(string.Empty, false);
            iconified = true;
        }

        public void SetIconifiedByDefault(bool iconify)
        {
            iconified = iconify;
        }

        public void SetOnQueryTextListener(IOnQueryTextListener listener)
        {
            queryTextListener = listener;
        }

        public void SetOnCloseListener(IOnCloseListener listener)
        {
            closeListener = listener;
        }

        public void SetQuery(string query, bool submit)
        {
            if (queryText != null)
                queryText.Text = query ?? string.Empty;
            if (submit && queryTextListener != null)
                queryTextListener.OnQueryTextSubmit(Query);
        }

        private void OnQueryTextChanged()
        {
            if (queryTextListener != null)
                queryTextListener.OnQueryTextChange(Query);
        }

        // The field's id is the app's R.id.search_src_text (from its merged resources), or one made for that name.
        private static int QueryTextId
        {
            get
            {
                int id = global::Android.Views.ResourceTable.IdOf("Id", "search_src_text");
                return id != 0 ? id : global::Android.Views.ResourceTable.GeneratedId("search_src_text");
            }
        }

        public partial interface IOnQueryTextListener : global::Android.Runtime.IJavaObject, IDisposable
        {
            bool OnQueryTextChange(string newText);
            bool OnQueryTextSubmit(string query);
        }

        public partial interface IOnCloseListener : global::Android.Runtime.IJavaObject, IDisposable
        {
            bool OnClose();
        }
    }
}
