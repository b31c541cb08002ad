/*
 * Wraps an inner pager adapter so a ViewPager can be swiped endlessly: it reports a huge page
 * count and folds each pager position into the inner adapter's range before forwarding. Each
 * PagerAdapter callback goes to the inner adapter when one is set, otherwise to the base
 * PagerAdapter. The inner adapter therefore owns page creation, saved state and data-set
 * observers.
 */
using Android.Database;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Java.Lang;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// CircularViewSliderAdapter v4 support Android Api level 4+ Circular ViewPager Adapter
    /// </summary>
    public class CircularViewSliderAdapter : PagerAdapter
    {
        #region Members

        /// <summary>
        /// The wrapped adapter, set only by the constructor; Count and RealCount read it without a
        /// null check, so they need it set.
        /// </summary>
        PagerAdapter ViewPagerAdapter { get; set; }

        #endregion

        #region Public Properties

        public override int Count
        {
            // int.MaxValue lets the pager scroll practically without end; an empty inner adapter
            // gives the pager no pages at all.
            get
            {
                // if the adapter is valid, then return the large value
                return this.ViewPagerAdapter.Count > 0 ? int.MaxValue : 0;
            }
        }

        /// <summary>
        /// Get the inner list items count.
        /// </summary>
        public int RealCount
        {
            get
            {
                // This is the count GetVirtualPosition folds by; for the wrapped
                // ViewSliderAdapter, reading it enumerates the items each time.
                return this.ViewPagerAdapter.Count;
            }
        }

        #endregion
        
        /// <summary>
        /// Only a ViewSliderAdapter can be wrapped; it is held as a plain PagerAdapter from then
        /// on.
        /// </summary>
        public CircularViewSliderAdapter(ViewSliderAdapter adapter)
        {
            this.ViewPagerAdapter = adapter;
        }

        #region Overrides

        public override Object InstantiateItem(ViewGroup container, int position)
        {
            // The inner adapter builds the page for the folded index, so with three real items
            // pager positions 2, 5 and 8 all show item 2.
            return ViewPagerAdapter != null 
                ? ViewPagerAdapter.InstantiateItem(container, GetVirtualPosition(position)) 
                : base.InstantiateItem(container, position);
        }

        /// <summary>
        /// The inner adapter receives the folded position, not the pager's large one.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Object @object)
        {
            if (ViewPagerAdapter != null)
            {
                ViewPagerAdapter.DestroyItem(container, GetVirtualPosition(position), @object);
            }
            else
            {
                base.DestroyItem(container, position, @object);
            }
        }

        /// <summary>
        /// StartUpdate and FinishUpdate take no position, so they pass straight through unfolded.
        /// </summary>
        public override void FinishUpdate(View container)
        {
            if (this.ViewPagerAdapter != null)
            {
                this.ViewPagerAdapter.FinishUpdate(container);
            }
            else
            {
                base.FinishUpdate(container);
            }
        }

        public override bool IsViewFromObject(View view, Object @object)
        {
            // Without an inner adapter, no view matches any page object.
            return this.ViewPagerAdapter != null && this.ViewPagerAdapter.IsViewFromObject(view, @object);
        }

        public override void RestoreState(IParcelable state, ClassLoader loader)
        {
            // State is saved and restored entirely by the inner adapter when there is one.
            if (this.ViewPagerAdapter != null)
            {
                this.ViewPagerAdapter.RestoreState(state, loader);
            }
            else
            {
                base.RestoreState(state, loader);
            }
        }

        public override IParcelable SaveState()
        {
            return ViewPagerAdapter != null ? ViewPagerAdapter.SaveState() : base.SaveState();
        }

        public override void StartUpdate(ViewGroup container)
        {
            if (ViewPagerAdapter != null)
            {
                ViewPagerAdapter.StartUpdate(container);
            }
            else
            {
                base.StartUpdate(container);
            }
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // Titles and widths are requested per pager position, so they are folded before
            // forwarding as well.
            return ViewPagerAdapter != null 
                ? ViewPagerAdapter.GetPageTitleFormatted(GetVirtualPosition(position))
                : base.GetPageTitleFormatted(position);
        }

        public override float GetPageWidth(int position)
        {
            return ViewPagerAdapter != null ? ViewPagerAdapter.GetPageWidth(GetVirtualPosition(position)) : base.GetPageWidth(position);
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Object @object)
        {
            if (ViewPagerAdapter != null)
            {
                // Only the position is folded; the primary page object is passed on as it is.
                ViewPagerAdapter.SetPrimaryItem(container, GetVirtualPosition(position), @object);
            }
            else
            {
                base.SetPrimaryItem(container, position, @object);
            }
        }

        public override void UnregisterDataSetObserver(DataSetObserver observer)
        {
            if (ViewPagerAdapter != null)
            {
                ViewPagerAdapter.UnregisterDataSetObserver(observer);
            }
            else
            {
                base.UnregisterDataSetObserver(observer);
            }
        }

        public override void RegisterDataSetObserver(DataSetObserver observer)
        {
            if (ViewPagerAdapter != null)
            {
                // Observers land on the inner adapter, so its own NotifyDataSetChanged reaches
                // them without passing through this wrapper.
                ViewPagerAdapter.RegisterDataSetObserver(observer);
            }
            else
            {
                base.RegisterDataSetObserver(observer);
            }
        }

        public override void NotifyDataSetChanged()
        {
            if (ViewPagerAdapter != null)
            {
                ViewPagerAdapter.NotifyDataSetChanged();
            }
            else
            {
                base.NotifyDataSetChanged();
            }
        }

        public override int GetItemPosition(Object @object)
        {
            if (ViewPagerAdapter == null)
            {
                return base.GetItemPosition(@object);
            }

            // a folded index from the inner adapter is not the pager's, so let the pager recreate the page at its own position
            int position = ViewPagerAdapter.GetItemPosition(@object);
            // Example: an inner answer of 1 becomes PositionNone, while negative answers such as
            // PositionUnchanged or PositionNone are returned unchanged.
            return position >= 0 ? PositionNone : position;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Given a mock position relative to the adapter's count, return the correct
        /// value to be used in calls to the inner adapter.
        /// </summary>
        private int GetVirtualPosition(int position)
        {
            // Example with RealCount 3: position 7 gives 7 % 3 = 1 and position 3 gives 0; with an
            // empty inner adapter every position maps to 0.
            return RealCount > 0 ? position % RealCount : 0;
        }

        #endregion
    }
}
