// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    using View = global::Android.Views.View;

    /// <summary>A fragment showing a list: by default a ListView (id android.R.id.list) that gets <see cref="ListAdapter"/>.</summary>
    public partial class ListFragment : global::Android.Support.V4.App.Fragment
    {
        // android.R.id.list
        internal const int ListId = 0x0102000a;

        private IListAdapter listAdapter;

        public ListFragment()
        {
        }

        protected ListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual ListView ListView
        {
            get { return View == null ? null : View.FindViewById(ListId) as ListView; }
        }

        public IListAdapter ListAdapter
        {
            get { return listAdapter; }
            set
            {
                listAdapter = value;
                var list = ListView;
                if (list != null)
                    list.Adapter = value;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var root = new FrameLayout(Context);
            var list = new ListView(Context);
            list.Id = ListId;
            root.AddView(list);
            return root;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            var list = ListView;
            if (list != null && listAdapter != null && list.Adapter != listAdapter)
                list.Adapter = listAdapter;
        }
    }
}
