/*
 * Scroll listener that RecyclerView attaches to itself. When a drag starts it resets the adapter's
 * swipe state unless the hosting fragment uses a swipe layout, and when scrolling reaches the last
 * item it asks an incremental-loading view model for more data.
 */
using System;
using Android.Runtime;
using Android.Support.V7.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    internal class RecyclerViewScrollListener : global::Android.Support.V7.Widget.RecyclerView.OnScrollListener
    {
        RecyclerView owner;

        public RecyclerViewScrollListener (RecyclerView owner)
        {
            Owner = owner;
        }

        /// <summary>
        /// The JNI constructor leaves Owner null, so both callbacks then do nothing beyond the base
        /// call.
        /// </summary>
        protected RecyclerViewScrollListener (IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        RecyclerView Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public override void OnScrollStateChanged (global::Android.Support.V7.Widget.RecyclerView recyclerView, int newState)
        {
            base.OnScrollStateChanged(recyclerView, newState);
            // Only the change into dragging resets swipes; settling and idle states pass through.
            if (newState == global::Android.Support.V7.Widget.RecyclerView.ScrollStateDragging &&
                Owner != null)
            {
                var adapter = Owner.GetAdapter() as RecyclerViewAdapter;
                if (adapter != null)
                {
                    var recyclerViewFragment = adapter.Fragment as IRecyclerViewFragment;
                    if (recyclerViewFragment != null)
                    {
                        // A positive ItemSwipeLayoutId on the fragment makes a drag leave the
                        // swipe state as it is.
                        if (recyclerViewFragment.ItemSwipeLayoutId > 0)
                            return;
                    }
                    adapter.ResetSwipe (null);
                }
            }
        }

        public override void OnScrolled (global::Android.Support.V7.Widget.RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            if (Owner != null)
            {
                var adapter = (Owner.GetAdapter () as IViewModelAdapter);
                if (adapter != null)
                {
                    var incrementalLoading = adapter.ViewModel as ISupportIncrementalLoading;
                    var layoutManager = recyclerView.GetLayoutManager() as LinearLayoutManager;
 
                    if (incrementalLoading != null && layoutManager != null)
                    {
                        int visibleItemCount = recyclerView.ChildCount;
                        int totalItemCount = layoutManager.ItemCount;
                        int firstVisibleItem = layoutManager.FindFirstVisibleItemPosition();

                        // Exact match only: 10 visible children starting at position 90 of 100
                        // give 100, so loading starts; starting at 89 they do not.
                        bool reachedToEnd = (visibleItemCount + firstVisibleItem) == totalItemCount;
                        if (reachedToEnd && incrementalLoading.EnableIncrementalLoading
                            && incrementalLoading.HasMoreItems)
                        {

                            // Skips while a load is running, so further scroll events do not start
                            // another load.
                            if (incrementalLoading.IsDataLoading)
                                return;

                            incrementalLoading.LoadDataIncremental();
                        }
                    }
                }
            } 
        }
    }
}
