/*
 * Sizes a ListView to show every row instead of scrolling, by writing an estimated total height
 * into its layout parameters. The estimate comes from ItemHeight and the divider height, not from
 * measuring rows. It is written after each Draw, and the nested GlobalLayoutListener writes it
 * again on each global layout pass it is registered for.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using Java.Lang;

namespace Intersoft.Crosslight.Android
{
    public class NonScrollableListView : ListView
    {
        /// <summary>
        /// Fixed per-row height added for each non-null adapter item, in the same units as
        /// DividerHeight.
        /// </summary>
        public int ItemHeight { get; set; }

        public NonScrollableListView(Context context)
            : base(context)
        { }

        public NonScrollableListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        { }

        protected NonScrollableListView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        public NonScrollableListView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        { }

        public override void Draw(Canvas canvas)
        {
            base.Draw(canvas);

            // The height is written after drawing, so it affects the next layout pass, not the
            // frame just drawn.
            LayoutParameters.Height = GetListViewHeightBasedOnChildren();
        }

        #region Methods

        /// <summary>
        /// Builds a fresh view for each item without a recycled view, measures it unconstrained and
        /// sums the measured heights. Requires a non-null Adapter.
        /// </summary>
        private int GetTotalHeightOfListView()
        {
            IListAdapter mAdapter = this.Adapter;

            int totalHeight = 0;

            for (int i = 0; i < mAdapter.Count; i++)
            {
                View mView = mAdapter.GetView(i, null, this);

                mView.Measure(MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified), MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));

                totalHeight += mView.MeasuredHeight;
            }

            return totalHeight;
        }

        public int GetListViewHeightBasedOnChildren()
        {
            IListAdapter listAdapter = this.Adapter;
            if (listAdapter != null)
            {
                // Starts at 2, adds ItemHeight for each non-null item and one divider between each
                // pair of counted items. For example, 3 non-null items with ItemHeight 50 and
                // DividerHeight 1 give 2 + 150 + 2 = 154.
                int totalHeight = 2;
                int items = listAdapter.Count;
                int filledItems = 0;
                for (int i = 0; i < items; i++)
                {
                    var item = listAdapter.GetItem(i);
                    if (item != null)
                    {
                        totalHeight += ItemHeight;
                        filledItems++;
                    }
                }
                totalHeight += this.DividerHeight * (filledItems - 1);
                return totalHeight;
            }

            // Without an adapter the reported height is 0.
            return 0;
        }

        public class GlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
            private NonScrollableListView listView;

            public GlobalLayoutListener(NonScrollableListView listView)
            {
                this.listView = listView;
            }

            public void OnGlobalLayout()
            {
                // Any exception, such as LayoutParameters not yet being set, is swallowed so the
                // layout pass continues and the height keeps its previous value.
                try
                {
                    this.listView.LayoutParameters.Height = this.listView.GetListViewHeightBasedOnChildren();
                }
                catch (System.Exception) { }
            }
        }

        #endregion
    }
}
