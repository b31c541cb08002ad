using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// A scrollable row of tabs, one for each page of a view pager, titled with the page titles.
    /// Tapping a tab shows its page; the tab of the shown page is the selected one. Page changes
    /// are passed on to the listener set with <see cref="SetOnPageChangeListener"/>.
    /// </summary>
    public class TabPageIndicator : HorizontalScrollView, ViewPager.IOnPageChangeListener
    {
        private readonly LinearLayout tabLayout;
        private ViewPager viewPager;
        private ViewPager.IOnPageChangeListener listener;

        public TabPageIndicator(Context context)
            : this(context, null)
        {
        }

        public TabPageIndicator(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            this.tabLayout = new LinearLayout(context);
            this.AddView(this.tabLayout, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent));
        }

        protected TabPageIndicator(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The layout of one tab; 0 for a plain text view. When the layout's root is a text view, it
        /// shows the page title.
        /// </summary>
        public int ViewPagerIndicatorTabId { get; set; }

        public void SetViewPager(ViewPager view, int initialPosition)
        {
            if (this.viewPager == view)
                return;

            if (view.Adapter == null)
                throw new InvalidOperationException("ViewPager does not have adapter instance.");

            this.viewPager = view;
            this.viewPager.AddOnPageChangeListener(this);
            this.NotifyDataSetChanged();
            this.viewPager.CurrentItem = initialPosition;
            this.SetCurrentTab(initialPosition);
        }

        public void SetOnPageChangeListener(ViewPager.IOnPageChangeListener listener)
        {
            this.listener = listener;
        }

        /// <summary>
        /// Builds the tabs again from the pager's adapter.
        /// </summary>
        public void NotifyDataSetChanged()
        {
            this.tabLayout.RemoveAllViews();

            var adapter = this.viewPager.Adapter;
            for (int i = 0; i < adapter.Count; i++)
                this.tabLayout.AddView(this.CreateTab(i, adapter.GetPageTitle(i)));

            this.SetCurrentTab(this.viewPager.CurrentItem);
        }

        private View CreateTab(int index, string title)
        {
            View tab = this.ViewPagerIndicatorTabId > 0
                ? LayoutInflater.From(this.Context).Inflate(this.ViewPagerIndicatorTabId, this.tabLayout, false)
                : new TextView(this.Context);

            var text = tab as TextView;
            if (text != null)
                text.Text = title;

            tab.Click += (sender, e) => this.viewPager.CurrentItem = index;
            return tab;
        }

        private void SetCurrentTab(int position)
        {
            for (int i = 0; i < this.tabLayout.ChildCount; i++)
                this.tabLayout.GetChildAt(i).Selected = i == position;
        }

        void ViewPager.IOnPageChangeListener.OnPageScrollStateChanged(int state)
        {
            if (this.listener != null)
                this.listener.OnPageScrollStateChanged(state);
        }

        void ViewPager.IOnPageChangeListener.OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            if (this.listener != null)
                this.listener.OnPageScrolled(position, positionOffset, positionOffsetPixels);
        }

        void ViewPager.IOnPageChangeListener.OnPageSelected(int position)
        {
            this.SetCurrentTab(position);

            if (this.listener != null)
                this.listener.OnPageSelected(position);
        }
    }
}
