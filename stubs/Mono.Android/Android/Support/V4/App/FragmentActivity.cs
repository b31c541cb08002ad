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

        /// <summary>The object the previous instance kept (OnRetainCustomNonConfigurationInstance) when it was recreated.</summary>
        public global::Java.Lang.Object LastCustomNonConfigurationInstance { get { return LastNonConfigurationInstance; } }

        public virtual global::Java.Lang.Object OnRetainCustomNonConfigurationInstance()
        {
            return null;
        }

        public override global::Java.Lang.Object OnRetainNonConfigurationInstance()
        {
            return OnRetainCustomNonConfigurationInstance();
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

        // The options panel (feature 0): the activity's items, then those of fragments with a menu.
        public override bool OnCreatePanelMenu(int featureId, IMenu menu)
        {
            bool show = base.OnCreatePanelMenu(featureId, menu);
            if (featureId == 0)
                show |= SupportFragmentManager.DispatchCreateOptionsMenu(menu, MenuInflater);
            return show;
        }

        public override bool OnPreparePanel(int featureId, global::Android.Views.View view, IMenu menu)
        {
            bool show = base.OnPreparePanel(featureId, view, menu);
            if (featureId == 0)
                show |= SupportFragmentManager.DispatchPrepareOptionsMenu(menu);
            return show;
        }

        public override bool OnMenuItemSelected(int featureId, IMenuItem item)
        {
            if (base.OnMenuItemSelected(featureId, item))
                return true;
            return featureId == 0 && SupportFragmentManager.DispatchOptionsItemSelected(item);
        }
    }
}
