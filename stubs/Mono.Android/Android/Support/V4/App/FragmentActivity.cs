// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    /// <summary>An activity that hosts support fragments: its lifecycle moves the fragments along, back pops their back stack first.</summary>
    public partial class FragmentActivity : global::Android.App.Activity
    {
        private FragmentManager supportFragmentManager;

        public FragmentActivity()
        {
        }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FragmentManager SupportFragmentManager
        {
            get
            {
                if (supportFragmentManager == null)
                    supportFragmentManager = new FragmentManager(this, null);
                return supportFragmentManager;
            }
        }

        /// <summary>The object the previous instance kept over a configuration change; the host makes none, so null.</summary>
        public global::Java.Lang.Object LastCustomNonConfigurationInstance { get { return null; } }

        public virtual global::Java.Lang.Object OnRetainCustomNonConfigurationInstance()
        {
            return null;
        }

        public void SupportInvalidateOptionsMenu()
        {
            InvalidateOptionsMenu();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SupportFragmentManager.MoveToState(Fragment.Created);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.MoveToState(Fragment.ActivityCreated);
            SupportFragmentManager.MoveToState(Fragment.Started);
        }

        protected override void OnPostResume()
        {
            base.OnPostResume();
            SupportFragmentManager.MoveToState(Fragment.Resumed);
        }

        protected override void OnPause()
        {
            SupportFragmentManager.MoveToState(Fragment.Started);
            base.OnPause();
        }

        protected override void OnStop()
        {
            SupportFragmentManager.MoveToState(Fragment.ActivityCreated);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.Destroy();
            base.OnDestroy();
        }

        public override void OnLowMemory()
        {
            base.OnLowMemory();
            SupportFragmentManager.DispatchLowMemory();
        }

        /// <summary>Back pops the fragment back stack first; with nothing to pop the activity handles it (finishes).</summary>
        public override void OnBackPressed()
        {
            if (SupportFragmentManager.HandleBack())
                return;
            base.OnBackPressed();
        }

        // Set when the base calls below ran (a subclass that overrides them may not call base): the fragments'
        // menus are then already handled.
        private bool fragmentMenusCreated;
        private bool fragmentMenusPrepared;
        private bool fragmentItemsAsked;

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            bool show = base.OnCreateOptionsMenu(menu);
            show |= SupportFragmentManager.DispatchCreateOptionsMenu(menu, MenuInflater);
            fragmentMenusCreated = true;
            return show;
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            bool show = base.OnPrepareOptionsMenu(menu);
            show |= SupportFragmentManager.DispatchPrepareOptionsMenu(menu);
            fragmentMenusPrepared = true;
            return show;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            fragmentItemsAsked = true;
            if (base.OnOptionsItemSelected(item))
                return true;
            return SupportFragmentManager.DispatchOptionsItemSelected(item);
        }

        /// <summary>Builds the options menu into the given menu: the activity's items, then those of fragments with a menu.</summary>
        internal bool CreateOptionsMenu(IMenu menu)
        {
            fragmentMenusCreated = false;
            bool show = OnCreateOptionsMenu(menu);
            if (!fragmentMenusCreated)
                show |= SupportFragmentManager.DispatchCreateOptionsMenu(menu, MenuInflater);
            if (!show)
                return false;
            fragmentMenusPrepared = false;
            show = OnPrepareOptionsMenu(menu);
            if (!fragmentMenusPrepared)
                show |= SupportFragmentManager.DispatchPrepareOptionsMenu(menu);
            return show;
        }

        /// <summary>An options item was chosen: the activity first, then the fragments with a menu.</summary>
        internal bool OptionsItemSelected(IMenuItem item)
        {
            fragmentItemsAsked = false;
            if (OnOptionsItemSelected(item))
                return true;
            return !fragmentItemsAsked && SupportFragmentManager.DispatchOptionsItemSelected(item);
        }
    }
}
