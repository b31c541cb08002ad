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
        private readonly EditText queryText;
        private IOnQueryTextListener queryTextListener;
        private IOnCloseListener closeListener;
        private bool iconified = true;

        public SearchView(Context context) : base(context)
        {
            queryText = new EditText(context);
            queryText.Id = FindAppResourceId("search_src_text");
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
            }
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

        // The field's id comes from the app's merged resources (R.id.search_src_text), found by name.
        private static int FindAppResourceId(string name)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (System.Reflection.ReflectionTypeLoadException ex)
                {
                    types = ex.Types;
                }
                foreach (var type in types)
                {
                    if (type == null || type.Name != "Id" || type.DeclaringType == null || type.DeclaringType.Name != "Resource")
                        continue;
                    var field = type.GetField(name);
                    if (field != null && field.FieldType == typeof(int))
                        return (int)field.GetValue(null);
                }
            }
            return 0;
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
