// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = global::Android.Views.View;

    /// <summary>Ties the action bar's home button to a drawer: home opens or closes the start drawer.</summary>
    public partial class ActionBarDrawerToggle : global::Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        // android.R.id.home
        private const int HomeId = 0x0102002c;
        // GravityCompat.Start
        private const int StartGravity = 0x00800003;

        private readonly DrawerLayout drawerLayout;

        public ActionBarDrawerToggle(global::Android.App.Activity activity, DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            this.drawerLayout = drawerLayout;
            DrawerIndicatorEnabled = true;
        }

        protected ActionBarDrawerToggle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool DrawerIndicatorEnabled { get; set; }

        public void SyncState()
        {
        }

        public void OnConfigurationChanged(global::Android.Content.Res.Configuration newConfig)
        {
        }

        public bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item == null || item.ItemId != HomeId || !DrawerIndicatorEnabled || drawerLayout == null)
                return false;
            if (drawerLayout.IsDrawerOpen(StartGravity))
                drawerLayout.CloseDrawer(StartGravity);
            else
                drawerLayout.OpenDrawer(StartGravity);
            return true;
        }

        public virtual void OnDrawerClosed(View drawerView)
        {
        }

        public virtual void OnDrawerOpened(View drawerView)
        {
        }

        public virtual void OnDrawerSlide(View drawerView, float slideOffset)
        {
        }

        public virtual void OnDrawerStateChanged(int newState)
        {
        }
    }
}
