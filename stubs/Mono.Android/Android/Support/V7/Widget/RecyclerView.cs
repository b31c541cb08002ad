// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    /// <summary>
    /// A list whose items come from its <see cref="Adapter"/>: whenever the adapter is set or notified, each item gets a
    /// view holder (made by OnCreateViewHolder, or reused one of the same view type), is bound by OnBindViewHolder and
    /// its item view is kept as a child, in item order.
    /// </summary>
    public partial class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        private readonly List<ViewHolder> attached = new List<ViewHolder>();
        private readonly Dictionary<int, Queue<ViewHolder>> pool = new Dictionary<int, Queue<ViewHolder>>();
        private readonly List<ItemDecoration> decorations = new List<ItemDecoration>();
        private readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        private Adapter adapter;
        private LayoutManager layoutManager;
        private readonly ItemAnimator itemAnimator = new ItemAnimator();
        private bool rebuilding;
        private bool rebuildAgain;

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int MaxFlingVelocity { get { return 8000; } }

        public int MinFlingVelocity { get { return 50; } }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }

        public Adapter GetAdapter()
        {
            return adapter;
        }

        public void SetAdapter(Adapter newAdapter)
        {
            if (adapter != null)
            {
                adapter.Views.Remove(this);
                ClearItems();
                pool.Clear();
            }
            adapter = newAdapter;
            if (adapter != null)
                adapter.Views.Add(this);
            // As on a device, the items of a new adapter are laid out on the next pass of the UI thread, not
            // within the call (the code sets the adapter up after handing it over).
            var set = adapter;
            new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper).Post(() => { if (adapter == set) Rebuild(); });
        }

        public LayoutManager GetLayoutManager()
        {
            return layoutManager;
        }

        public void SetLayoutManager(LayoutManager layout)
        {
            if (layoutManager != null)
                layoutManager.Owner = null;
            layoutManager = layout;
            if (layoutManager != null)
                layoutManager.Owner = this;
        }

        public ItemAnimator GetItemAnimator()
        {
            return itemAnimator;
        }

        public void AddItemDecoration(ItemDecoration decor)
        {
            decorations.Add(decor);
        }

        public void AddOnScrollListener(OnScrollListener listener)
        {
            scrollListeners.Add(listener);
        }

        public void RemoveOnScrollListener(OnScrollListener listener)
        {
            scrollListeners.Remove(listener);
        }

        /// <summary>All items are children already, so there is nothing to scroll to on the host's screen.</summary>
        public void SmoothScrollToPosition(int position)
        {
        }

        public ViewHolder GetChildViewHolder(global::Android.Views.View child)
        {
            foreach (var holder in attached)
                if (holder.ItemView == child)
                    return holder;
            return null;
        }

        public int GetChildAdapterPosition(global::Android.Views.View child)
        {
            var holder = GetChildViewHolder(child);
            return holder == null ? NoPosition : holder.AdapterPosition;
        }

        internal int AdapterItemCount { get { return adapter == null ? 0 : adapter.ItemCount; } }

        private void ClearItems()
        {
            foreach (var holder in attached.ToArray())
            {
                if (adapter != null)
                    adapter.OnViewDetachedFromWindow(holder);
                if (holder.ItemView != null)
                    RemoveView(holder.ItemView);
                holder.Position = NoPosition;
                holder.Layout = NoPosition;
                Queue<ViewHolder> queue;
                if (!pool.TryGetValue(holder.ItemViewType, out queue))
                    pool[holder.ItemViewType] = queue = new Queue<ViewHolder>();
                queue.Enqueue(holder);
            }
            attached.Clear();
        }

        /// <summary>Asks the adapter for every item again and keeps their views as children; a change reported meanwhile runs it once more.</summary>
        internal void Rebuild()
        {
            if (rebuilding)
            {
                rebuildAgain = true;
                return;
            }
            rebuilding = true;
            try
            {
                int rounds = 0;
                do
                {
                    rebuildAgain = false;
                    ClearItems();
                    if (adapter == null)
                        break;
                    int count = adapter.ItemCount;
                    for (int i = 0; i < count; i++)
                    {
                        int type = adapter.GetItemViewType(i);
                        Queue<ViewHolder> queue;
                        ViewHolder holder = pool.TryGetValue(type, out queue) && queue.Count > 0 ? queue.Dequeue() : null;
                        if (holder == null)
                        {
                            holder = adapter.OnCreateViewHolder(this, type);
                            holder.ItemViewType = type;
                        }
                        holder.Owner = this;
                        holder.Position = i;
                        holder.Layout = i;
                        adapter.OnBindViewHolder(holder, i);
                        attached.Add(holder);
                        if (holder.ItemView != null)
                        {
                            var parent = holder.ItemView.Parent as ViewGroup;
                            if (parent != null)
                                parent.RemoveView(holder.ItemView);
                            AddView(holder.ItemView);
                        }
                        adapter.OnViewAttachedToWindow(holder);
                    }
                }
                while (rebuildAgain && ++rounds < 10);
            }
            finally
            {
                rebuilding = false;
            }
        }

        /// <summary>Supplies and binds the view holders of a <see cref="RecyclerView"/>; its Notify calls make the list ask again.</summary>
        public abstract partial class Adapter : global::Java.Lang.Object
        {
            internal readonly List<RecyclerView> Views = new List<RecyclerView>();

            protected Adapter()
            {
            }

            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual int GetItemViewType(int position)
            {
                return 0;
            }

            public virtual void OnViewAttachedToWindow(global::Java.Lang.Object holder)
            {
            }

            public virtual void OnViewDetachedFromWindow(global::Java.Lang.Object holder)
            {
            }

            public void NotifyDataSetChanged()
            {
                foreach (var view in Views.ToArray())
                    view.Rebuild();
            }

            public void NotifyItemChanged(int position)
            {
                NotifyDataSetChanged();
            }

            public void NotifyItemInserted(int position)
            {
                NotifyDataSetChanged();
            }

            public void NotifyItemRemoved(int position)
            {
                NotifyDataSetChanged();
            }
        }

        public partial class ItemAnimator : global::Java.Lang.Object
        {
            public long AddDuration { get; set; } = 120;
            public long ChangeDuration { get; set; } = 250;
            public long RemoveDuration { get; set; } = 120;
        }

        public abstract partial class ItemDecoration : global::Java.Lang.Object
        {
            protected ItemDecoration()
            {
            }

            protected ItemDecoration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public virtual void GetItemOffsets(Rect outRect, global::Android.Views.View view, RecyclerView parent, State state)
            {
            }
        }

        /// <summary>Arranges the items; the host draws nothing, so it only answers what it holds.</summary>
        public abstract partial class LayoutManager : global::Java.Lang.Object
        {
            internal RecyclerView Owner;

            protected LayoutManager()
            {
            }

            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public int ItemCount { get { return Owner == null ? 0 : Owner.AdapterItemCount; } }
        }

        public abstract partial class OnScrollListener : global::Java.Lang.Object
        {
            protected OnScrollListener()
            {
            }

            protected OnScrollListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }

        public partial class State : global::Java.Lang.Object
        {
        }

        /// <summary>Holds an item view and the place of its item in the adapter.</summary>
        public abstract partial class ViewHolder : global::Java.Lang.Object
        {
            internal RecyclerView Owner;
            internal int Position = NoPosition;
            internal int Layout = NoPosition;

            protected ViewHolder(global::Android.Views.View itemView)
            {
                if (itemView == null)
                    throw new ArgumentException("itemView may not be null");
                ItemView = itemView;
            }

            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public global::Android.Views.View ItemView { get; set; }

            public int ItemViewType { get; internal set; }

            public int AdapterPosition { get { return Owner == null ? NoPosition : Position; } }

            public int LayoutPosition { get { return Layout; } }
        }
    }
}
