// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    /// <summary>
    /// A row of tabs: each tab is a TextView child, in tab order (tapping it selects the tab); selecting raises the listener and
    /// the TabSelected/TabReselected events. Set up with a ViewPager, tabs follow its pages and move it.
    /// </summary>
    public partial class TabLayout : HorizontalScrollView
    {
        private readonly List<Tab> tabs = new List<Tab>();
        private Tab selected;
        private IOnTabSelectedListener selectedListener;
        private global::Android.Support.V4.View.ViewPager viewPager;
        private PagerListener pagerListener;

        public TabLayout(Context context) : base(context)
        {
        }

        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TabLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected TabLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<TabSelectedEventArgs> TabSelected;
        public event EventHandler<TabReselectedEventArgs> TabReselected;

        public int TabCount { get { return tabs.Count; } }

        public int SelectedTabPosition { get { return selected == null ? -1 : selected.Position; } }

        public Tab NewTab()
        {
            return new Tab(this);
        }

        public Tab GetTabAt(int index)
        {
            return index < 0 || index >= tabs.Count ? null : tabs[index];
        }

        public void AddTab(Tab tab)
        {
            AddTab(tab, tabs.Count == 0);
        }

        public void AddTab(Tab tab, bool setSelected)
        {
            if (tab.Parent != this)
                throw new ArgumentException("Tab belongs to a different TabLayout.");
            tab.Position = tabs.Count;
            tabs.Add(tab);
            tab.View = new TextView(Context);
            tab.View.Text = tab.Text;
            var clicked = tab;
            tab.View.Click += (sender, e) => clicked.Select();
            AddView(tab.View);
            if (setSelected)
                SelectTab(tab);
        }

        public void RemoveAllTabs()
        {
            foreach (var tab in tabs)
            {
                if (tab.View != null)
                    RemoveView(tab.View);
                tab.Position = -1;
                tab.View = null;
            }
            tabs.Clear();
            selected = null;
        }

        [Obsolete]
        public void SetOnTabSelectedListener(IOnTabSelectedListener listener)
        {
            selectedListener = listener;
        }

        /// <summary>Tabs become the pager's pages (titled by the adapter); selecting a tab or a page moves the other.</summary>
        public void SetupWithViewPager(global::Android.Support.V4.View.ViewPager pager)
        {
            if (viewPager != null && pagerListener != null)
                viewPager.PageSelected -= pagerListener.OnPageSelected;
            viewPager = pager;
            RemoveAllTabs();
            if (pager == null)
                return;
            pagerListener = new PagerListener(this);
            pager.PageSelected += pagerListener.OnPageSelected;
            var adapter = pager.Adapter;
            if (adapter != null)
            {
                for (int i = 0; i < adapter.Count; i++)
                    AddTab(NewTab().SetText(adapter.GetPageTitle(i)), false);
                var current = GetTabAt(pager.CurrentItem);
                if (current != null)
                    SelectTab(current);
            }
        }

        internal void SelectTab(Tab tab)
        {
            var previous = selected;
            if (previous == tab)
            {
                if (tab == null)
                    return;
                if (selectedListener != null)
                    selectedListener.OnTabReselected(tab);
                var reselected = TabReselected;
                if (reselected != null)
                    reselected(this, new TabReselectedEventArgs(tab));
                return;
            }
            selected = tab;
            if (previous != null && previous.View != null)
                previous.View.Selected = false;
            if (tab != null && tab.View != null)
                tab.View.Selected = true;
            if (previous != null && selectedListener != null)
                selectedListener.OnTabUnselected(previous);
            if (tab == null)
                return;
            if (viewPager != null && viewPager.CurrentItem != tab.Position)
                viewPager.SetCurrentItem(tab.Position, true);
            if (selectedListener != null)
                selectedListener.OnTabSelected(tab);
            var handler = TabSelected;
            if (handler != null)
                handler(this, new TabSelectedEventArgs(tab));
        }

        private sealed class PagerListener
        {
            private readonly TabLayout owner;

            public PagerListener(TabLayout owner)
            {
                this.owner = owner;
            }

            public void OnPageSelected(object sender, global::Android.Support.V4.View.ViewPager.PageSelectedEventArgs e)
            {
                var tab = owner.GetTabAt(e.Position);
                if (tab != null && tab != owner.selected)
                    owner.SelectTab(tab);
            }
        }

        public partial interface IOnTabSelectedListener : global::Android.Runtime.IJavaObject, IDisposable
        {
            void OnTabReselected(Tab tab);
            void OnTabSelected(Tab tab);
            void OnTabUnselected(Tab tab);
        }

        public sealed partial class Tab : global::Java.Lang.Object
        {
            internal readonly TabLayout Parent;
            internal TextView View;

            internal Tab(TabLayout parent)
            {
                Parent = parent;
                Position = -1;
            }

            public int Position { get; internal set; }

            public string Text { get; private set; }

            public global::Java.Lang.Object Tag { get; private set; }

            public Tab SetText(string text)
            {
                Text = text;
                if (View != null)
                    View.Text = text;
                return this;
            }

            public Tab SetIcon(int resId)
            {
                return this;
            }

            public Tab SetTag(global::Java.Lang.Object tag)
            {
                Tag = tag;
                return this;
            }

            public void Select()
            {
                if (Position < 0)
                    throw new ArgumentException("Tab not attached to a TabLayout");
                Parent.SelectTab(this);
            }
        }

        public partial class TabReselectedEventArgs : EventArgs
        {
            public TabReselectedEventArgs(Tab tab)
            {
                Tab = tab;
            }

            public Tab Tab { get; private set; }
        }

        public partial class TabSelectedEventArgs : EventArgs
        {
            public TabSelectedEventArgs(Tab tab)
            {
                Tab = tab;
            }

            public Tab Tab { get; private set; }
        }
    }
}
