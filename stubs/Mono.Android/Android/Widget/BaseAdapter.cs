// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    // NotifyDataSetChanged tells the lists that show this adapter to ask it for its views again.
    public abstract partial class BaseAdapter : global::Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal event Action DataSetChanged;
        internal event Action DataSetInvalidated;

        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }
        public abstract global::Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) { return GetView(position, convertView, parent); }
        public virtual int GetItemViewType(int position) { return 0; }
        public virtual int ViewTypeCount { get { return 1; } }
        public virtual bool HasStableIds { get { return false; } }
        public virtual bool IsEmpty { get { return Count == 0; } }
        public virtual bool AreAllItemsEnabled() { return true; }
        public virtual bool IsEnabled(int position) { return true; }
        public virtual void NotifyDataSetChanged() { var h = DataSetChanged; if (h != null) h(); }
        public virtual void NotifyDataSetInvalidated() { var h = DataSetInvalidated; if (h != null) h(); }
    }
}
