/*
 * Extends the support-library drawer toggle so that opening or closing the drawer is reported to
 * the hosting activity when it implements IDrawerActivity. After that, the activity's options menu
 * is invalidated so it is rebuilt for the new drawer state.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Content.Res;

namespace Intersoft.Crosslight.Android
{
    class ActionBarDrawer : ActionBarDrawerToggle
    {
        private readonly Activity activity;

        /// <summary>
        /// The Xamarin runtime uses this constructor to wrap an existing Java object; activity
        /// stays null in that case, which is why both drawer callbacks check it.
        /// </summary>
        protected ActionBarDrawer(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ActionBarDrawer(Activity activity, IDrawerViewModel drawerViewModel, DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes)
            : base(activity, drawerLayout, drawerImageRes, openDrawerContentDescRes, closeDrawerContentDescRes)
        {
            this.activity = activity;
        }

        public override void OnDrawerClosed(global::Android.Views.View drawerView)
        {
            if (activity as IDrawerActivity != null)
            {
                ((IDrawerActivity)activity).OnDrawerClosed(drawerView);
            }

            if (activity != null)
                activity.InvalidateOptionsMenu();
        }

        public override void OnDrawerOpened(global::Android.Views.View drawerView)
        {
            if (activity as IDrawerActivity != null)
            {
                ((IDrawerActivity)activity).OnDrawerOpened(drawerView);
            }

            if (activity != null)
                activity.InvalidateOptionsMenu();
        }
    }
}
