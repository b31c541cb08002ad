/*
 * Swipe refresh layout that, when EnableSwipeToRefresh is true, keeps refreshing enabled only
 * while the first child of a descendant RecyclerView sits at or below the list's top edge. On the
 * first layout pass it finds that RecyclerView, attaches a scroll listener and evaluates once.
 * Each scroll evaluates again, and Dispose removes the listener. The AppBarLayout offset callback
 * is implemented but does nothing.
 */
using System;

using Android.Content;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Widget;

using V7RecyclerView = Android.Support.V7.Widget.RecyclerView;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    public class SwipeRefreshLayout : global::Android.Support.V4.Widget.SwipeRefreshLayout, global::Android.Support.Design.Widget.AppBarLayout.IOnOffsetChangedListener
    {
        /// <summary>
        /// Nullable: null and false both leave Enabled untouched, and only true lets the scroll
        /// listener toggle it.
        /// </summary>
        private bool? enableSwipeToRefresh;
        private bool hasLayoutInvoked;
        private RecyclerView recyclerView;
        private RecyclerViewScrollListener recyclerViewScrollListener;

        public SwipeRefreshLayout(Context context)
            : base(context)
        {
            this.Initialize();
        }

        public SwipeRefreshLayout(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.Initialize();
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            this.Initialize();
        }

        internal bool? EnableSwipeToRefresh
        {
            get { return this.enableSwipeToRefresh; }
            set { this.enableSwipeToRefresh = value; }
        }

        private RecyclerView RecyclerViewElement
        {
            get { return this.recyclerView; }
            set { this.recyclerView = value; }
        }

        private RecyclerViewScrollListener ScrollListener
        {
            get { return this.recyclerViewScrollListener; }
            set { this.recyclerViewScrollListener = value; }
        }

        private bool HasLayoutInvoked
        {
            get { return this.hasLayoutInvoked; }
            set { this.hasLayoutInvoked = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // The listener is removed only when disposing is true and a RecyclerView was found
            // during layout.
            base.Dispose(disposing);

            if (disposing)
            {
                if (this.RecyclerViewElement != null)
                {
                    this.RecyclerViewElement.RemoveOnScrollListener(this.ScrollListener);
                }
            }
        }

        /// <summary>
        /// Called by every constructor, including the handle constructor; it is empty here, for
        /// subclasses to override.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);

            // The descendant search runs once. The flag is set even when no RecyclerView is found,
            // so one added after the first layout is never picked up.
            if (!this.HasLayoutInvoked)
            {
                var recyclerView = this.FindDescendantView<RecyclerView>();

                if (recyclerView != null)
                {
                    this.RecyclerViewElement = recyclerView;
                    this.ScrollListener = new RecyclerViewScrollListener(this);
                    recyclerView.AddOnScrollListener(this.ScrollListener);
                    // Evaluated right away so Enabled matches the current scroll position before
                    // any scroll event arrives.
                    this.ScrollListener.Invalidate(recyclerView);
                }

                this.HasLayoutInvoked = true;
            }
        }

        void global::Android.Support.Design.Widget.AppBarLayout.IOnOffsetChangedListener.OnOffsetChanged(global::Android.Support.Design.Widget.AppBarLayout layout, int verticalOffset)
        {
        }

        /// <summary>
        /// Recomputes the owner's Enabled state from the RecyclerView's first child every time the
        /// list scrolls.
        /// </summary>
        internal class RecyclerViewScrollListener : V7RecyclerView.OnScrollListener
        {
            private SwipeRefreshLayout owner;

            public RecyclerViewScrollListener(SwipeRefreshLayout owner)
            {
                this.Owner = owner;
            }

            /// <summary>
            /// This constructor leaves Owner null, so Invalidate does nothing on an instance
            /// created this way.
            /// </summary>
            protected RecyclerViewScrollListener(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            private SwipeRefreshLayout Owner
            {
                get { return this.owner; }
                set { this.owner = value; }
            }

            internal void Invalidate(V7RecyclerView recyclerView)
            {
                if (this.Owner != null)
                {
                    if (this.Owner.EnableSwipeToRefresh != null && this.Owner.EnableSwipeToRefresh.HasValue &&
                        this.Owner.EnableSwipeToRefresh.Value)
                    {
                        // Example: after scrolling down 12 pixels, child 0 has Top -12 and
                        // refreshing is disabled. Back at the top, Top is 0 and it is enabled. An
                        // empty list keeps top at 0, so refreshing stays enabled.
                        var top = 0;

                        if (recyclerView != null && recyclerView.ChildCount > 0)
                        {
                            top = recyclerView.GetChildAt(0).Top;
                        }

                        this.Owner.Enabled = top >= 0;
                    }
                }
            }

            public override void OnScrolled(V7RecyclerView recyclerView, int dx, int dy)
            {
                base.OnScrolled(recyclerView, dx, dy);
                this.Invalidate(recyclerView);
            }
        }
    }
}
