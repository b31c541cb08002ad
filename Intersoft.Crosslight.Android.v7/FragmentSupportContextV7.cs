/*
 * Adapts a fragment's support context to AppCompat. FormFragment creates one for its
 * FragmentContext while its context is initialized. Of the calls overridden here, only the home/up
 * setting reaches anything: the support action bar of the hosting AppCompatActivity.
 */
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android.v7
{
    internal class FragmentSupportContextV7: FragmentSupportContextV4
    {
        internal FragmentSupportContextV7(FragmentContext fragmentContext)
            : base(fragmentContext)
        {
        }

        internal override void RegisterComponents()
        {
        }

        internal override void SetDisplayHomeAsUpEnabled(bool displayHomeAsUpEnabled)
        {
            var fragment = this.Fragment;
            // With no fragment, or a host that is not an AppCompatActivity with a support action
            // bar, the request is dropped without error.
            if (fragment != null)
            {
                var activity = this.Fragment.Activity as AppCompatActivity;
                if (activity != null && activity.SupportActionBar != null)
                {
                    // Both calls take the same flag, so the home button and the up arrow are
                    // always enabled or disabled together.
                    activity.SupportActionBar.SetHomeButtonEnabled(displayHomeAsUpEnabled);
                    activity.SupportActionBar.SetDisplayHomeAsUpEnabled(displayHomeAsUpEnabled);
                }
            }
        }

        internal override void SetIcon(int iconId)
        {
        }

        internal override void SetTitle(string title)
        {
        }
    }
}
