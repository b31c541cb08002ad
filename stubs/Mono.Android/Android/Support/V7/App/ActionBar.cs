// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Linq;
namespace Android.Support.V7.App
{
    /// <summary>The support action bar of an activity, shown by the toolbar given to SetSupportActionBar.</summary>
    public partial class ActionBar : global::Java.Lang.Object
    {
        private readonly AppCompatActivity activity;
        private readonly global::Android.Support.V7.Widget.Toolbar toolbar;

        internal ActionBar(AppCompatActivity activity, global::Android.Support.V7.Widget.Toolbar toolbar)
        {
            this.activity = activity;
            this.toolbar = toolbar;
        }

        public string Title
        {
            get { return toolbar.Title; }
            set { toolbar.Title = value; }
        }

        // The up button is not drawn by the host; back does what it does.
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
        }

        public void SetHomeButtonEnabled(bool enabled)
        {
        }

        // Back collapses an expanded action view first (an open search field leaves the bar), as AppCompat does.
        internal bool CollapseActionView()
        {
            return ((global::Android.Views.SimpleMenu)toolbar.Menu).Items.Any(o => o.IsActionViewExpanded && o.CollapseActionView());
        }

        public bool InvalidateOptionsMenu()
        {
            activity.InvalidateOptionsMenu();
            return true;
        }
    }
}
