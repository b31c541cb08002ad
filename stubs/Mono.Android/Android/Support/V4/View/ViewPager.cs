// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    /// <summary>
    /// Shows one page of its adapter at a time: the current page is instantiated through the adapter (and so becomes
    /// a child), the page left is destroyed; changing the page, and the first rest on one, tell the page change
    /// listeners and raise PageSelected.
    /// </summary>
    public partial class ViewPager : ViewGroup
    {
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        private sealed class ItemInfo
        {
            public global::Java.Lang.Object Object;
            public int Position;
        }

        private readonly List<ItemInfo> items = new List<ItemInfo>();
        private readonly List<IOnPageChangeListener> pageChangeListeners = new List<IOnPageChangeListener>();
        private IOnPageChangeListener onPageChangeListener;
        private PagerAdapter adapter;
        private int currentItem;

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter != null)
                {
                    adapter.Pager = null;
                    adapter.StartUpdate(this);
                    foreach (var item in items.ToArray())
                        adapter.DestroyItem(this, item.Position, item.Object);
                    adapter.FinishUpdate(this);
                    items.Clear();
                }
                adapter = value;
                currentItem = 0;
                if (adapter != null)
                {
                    adapter.Pager = this;
                    Populate();
                    // As at the pager's first layout on a device: the listeners hear where it rests.
                    var shown = adapter;
                    new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper).Post(() =>
                    {
                        if (adapter == shown && adapter.Count > 0)
                            DispatchPageScrolled(currentItem);
                    });
                }
            }
        }

        public int CurrentItem
        {
            get { return currentItem; }
            set { SetCurrentItem(value, false); }
        }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count <= 0)
                return;
            if (item < 0)
                item = 0;
            else if (item >= adapter.Count)
                item = adapter.Count - 1;
            bool changed = item != currentItem;
            currentItem = item;
            Populate();
            if (!changed)
                return;
            // A smooth scroll settles onto the page; either way the pager then rests on it.
            if (smoothScroll)
                DispatchScrollStateChanged(ScrollStateSettling);
            DispatchPageSelected(item);
            DispatchPageScrolled(item);
            if (smoothScroll)
                DispatchScrollStateChanged(ScrollStateIdle);
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener)
        {
            pageChangeListeners.Add(listener);
        }

        [Obsolete]
        public void SetOnPageChangeListener(IOnPageChangeListener listener)
        {
            onPageChangeListener = listener;
        }

        /// <summary>The adapter's data changed: drop pages it no longer has, keep the current one in range and show it.</summary>
        internal void DataSetChanged()
        {
            if (adapter == null)
                return;
            int count = adapter.Count;
            bool updating = false;
            foreach (var item in items.ToArray())
            {
                int newPos = adapter.GetItemPosition(item.Object);
                if (newPos == PagerAdapter.PositionUnchanged)
                    continue;
                if (!updating)
                {
                    adapter.StartUpdate(this);
                    updating = true;
                }
                if (newPos == PagerAdapter.PositionNone)
                {
                    items.Remove(item);
                    adapter.DestroyItem(this, item.Position, item.Object);
                }
                else
                {
                    item.Position = newPos;
                }
            }
            if (updating)
                adapter.FinishUpdate(this);
            if (currentItem >= count)
                currentItem = Math.Max(0, count - 1);
            Populate();
        }

        private void Populate()
        {
            if (adapter == null)
                return;
            int count = adapter.Count;
            adapter.StartUpdate(this);
            foreach (var item in items.ToArray())
            {
                if (item.Position != currentItem || item.Position >= count)
                {
                    items.Remove(item);
                    adapter.DestroyItem(this, item.Position, item.Object);
                }
            }
            ItemInfo current = null;
            if (currentItem < count)
            {
                current = items.Find(i => i.Position == currentItem);
                if (current == null)
                {
                    current = new ItemInfo { Position = currentItem, Object = adapter.InstantiateItem(this, currentItem) };
                    items.Add(current);
                }
                adapter.SetPrimaryItem(this, currentItem, current.Object);
            }
            adapter.FinishUpdate(this);
        }

        private IOnPageChangeListener[] Listeners()
        {
            var all = new List<IOnPageChangeListener>();
            if (onPageChangeListener != null)
                all.Add(onPageChangeListener);
            all.AddRange(pageChangeListeners);
            return all.ToArray();
        }

        private void DispatchPageScrolled(int position)
        {
            foreach (var listener in Listeners())
                listener.OnPageScrolled(position, 0f, 0);
        }

        private void DispatchScrollStateChanged(int state)
        {
            foreach (var listener in Listeners())
                listener.OnPageScrollStateChanged(state);
        }

        private void DispatchPageSelected(int position)
        {
            foreach (var listener in Listeners())
                listener.OnPageSelected(position);
            var handler = PageSelected;
            if (handler != null)
                handler(this, new PageSelectedEventArgs(position));
        }

        public partial interface IOnPageChangeListener : global::Android.Runtime.IJavaObject, IDisposable
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public partial class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; private set; }
        }
    }
}
