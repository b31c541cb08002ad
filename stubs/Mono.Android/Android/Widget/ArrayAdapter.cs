// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    // Items shown as text in the layout given (its TextView, or the view with textViewResourceId).
    public partial class ArrayAdapter<T> : global::Android.Widget.BaseAdapter, IFilterable
    {
        private readonly List<T> objects;
        private readonly Context context;
        private readonly int resource;
        private readonly int textViewResourceId;

        public ArrayAdapter(Context context, int resource) : this(context, resource, 0, new List<T>()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId) : this(context, resource, textViewResourceId, new List<T>()) { }
        public ArrayAdapter(Context context, int resource, T[] objects) : this(context, resource, 0, (IList<T>)objects) { }
        public ArrayAdapter(Context context, int resource, IList<T> objects) : this(context, resource, 0, objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, T[] objects) : this(context, resource, textViewResourceId, (IList<T>)objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects)
        {
            this.context = context; this.resource = resource; this.textViewResourceId = textViewResourceId;
            this.objects = new List<T>(objects ?? new T[0]);
        }
        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { objects = new List<T>(); }

        public Context Context { get { return context; } }
        public override int Count { get { return objects.Count; } }
        public Filter Filter { get { return null; } }
        public int DropDownViewResource { get; private set; }
        public void SetDropDownViewResource(int resource) { DropDownViewResource = resource; }
        public T GetItemAt(int position) { return objects[position]; }
        public int GetPosition(T item) { return objects.IndexOf(item); }
        public override global::Java.Lang.Object GetItem(int position)
        {
            object o = objects[position];
            return o as global::Java.Lang.Object ?? (o == null ? null : new global::Java.Lang.String(o.ToString()));
        }
        public override long GetItemId(int position) { return position; }
        public void Add(T item) { objects.Add(item); NotifyDataSetChanged(); }
        public void AddAll(ICollection<T> items) { objects.AddRange(items); NotifyDataSetChanged(); }
        public void Insert(T item, int index) { objects.Insert(index, item); NotifyDataSetChanged(); }
        public void Remove(T item) { objects.Remove(item); NotifyDataSetChanged(); }
        public void Clear() { objects.Clear(); NotifyDataSetChanged(); }

        public override View GetView(int position, View convertView, ViewGroup parent) { return CreateViewFromResource(position, convertView, parent, resource); }
        public override View GetDropDownView(int position, View convertView, ViewGroup parent) { return CreateViewFromResource(position, convertView, parent, DropDownViewResource != 0 ? DropDownViewResource : resource); }
        private View CreateViewFromResource(int position, View convertView, ViewGroup parent, int res)
        {
            View view = convertView ?? LayoutInflater.From(context ?? (parent == null ? null : parent.Context)).Inflate(res, parent, false);
            TextView text = textViewResourceId == 0 ? FindText(view) : view.FindViewById<TextView>(textViewResourceId);
            if (text != null)
            {
                object item = objects[position];
                text.Text = item == null ? "" : item.ToString();
            }
            return view;
        }
        private static TextView FindText(View v)
        {
            var t = v as TextView;
            if (t != null) return t;
            var g = v as ViewGroup;
            if (g != null) for (int i = 0; i < g.ChildCount; i++) { t = FindText(g.GetChildAt(i)); if (t != null) return t; }
            return null;
        }
    }
}
