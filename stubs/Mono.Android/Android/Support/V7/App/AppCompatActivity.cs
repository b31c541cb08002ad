// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V7.App
{
    /// <summary>A fragment activity whose action bar is a toolbar of its layout (SetSupportActionBar); its options menu is built into that toolbar.</summary>
    public partial class AppCompatActivity : global::Android.Support.V4.App.FragmentActivity
    {
        private ActionBar supportActionBar;
        private global::Android.Support.V7.Widget.Toolbar supportToolbar;
        private bool menuInvalid;
        private bool menuRebuildPosted;
        private bool resumedOnce;

        public AppCompatActivity()
        {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ActionBar SupportActionBar { get { return supportActionBar; } }

        public void SetSupportActionBar(global::Android.Support.V7.Widget.Toolbar toolbar)
        {
            if (supportToolbar != null)
                supportToolbar.ActionBarHost = null;
            supportToolbar = toolbar;
            supportActionBar = null;
            if (toolbar == null)
                return;
            toolbar.ActionBarHost = this;
            supportActionBar = new ActionBar(this, toolbar);
            if (string.IsNullOrEmpty(toolbar.Title) && !string.IsNullOrEmpty(Title))
                toolbar.Title = Title;
            InvalidateOptionsMenu();
        }

        /// <summary>The options menu is built again into the action bar's toolbar, after the current UI work.</summary>
        public override void InvalidateOptionsMenu()
        {
            base.InvalidateOptionsMenu();
            menuInvalid = true;
            if (supportToolbar == null || menuRebuildPosted || !resumedOnce)
                return;
            menuRebuildPosted = true;
            new Handler(Looper.MainLooper).Post(() =>
            {
                menuRebuildPosted = false;
                BuildOptionsMenu();
            });
        }

        protected override void OnPostResume()
        {
            base.OnPostResume();
            resumedOnce = true;
            BuildOptionsMenu();
        }

        private void BuildOptionsMenu()
        {
            if (!menuInvalid || supportToolbar == null || IsFinishing || IsDestroyed)
                return;
            menuInvalid = false;
            var menu = supportToolbar.Menu;
            menu.Clear();
            if (OnCreatePanelMenu(0, menu))
                OnPreparePanel(0, null, menu);
            // what the menu's own building asked for is already in it (a device redraws it once a frame at most)
            menuInvalid = false;
        }
    }
}
