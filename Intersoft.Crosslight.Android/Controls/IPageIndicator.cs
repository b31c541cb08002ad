/*
 * Contract for a page indicator that listens to ViewPager page changes and tracks the current
 * item. It attaches to a pager, optionally at a start position, and accepts another page-change
 * listener.
 */
using Android.Support.V4.View;

namespace Intersoft.Crosslight.Android.Controls
{
    public interface IPageIndicator : ViewPager.IOnPageChangeListener
    {
        void NotifyDataSetChanged ();
        void SetCurrentItem (int position);
        void SetOnPageChangeListener (ViewPager.IOnPageChangeListener listener);
        void SetViewPager (ViewPager viewPager);
        void SetViewPager (ViewPager viewPager, int initialPosition);
    }
}
