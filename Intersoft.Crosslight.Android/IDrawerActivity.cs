/*
 * Contract for a fragment activity with left and right drawers around a center fragment. It
 * exposes drawer ids, the fragment in each drawer, settings, state and a right-drawer toggle item.
 * It can open a drawer by gravity, close the navigation drawer, show or hide the indicator, and
 * receive open and close callbacks.
 */
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Intersoft.Crosslight.Android.Controls;
using View = Android.Views.View;

namespace Intersoft.Crosslight.Android
{
    public interface IDrawerActivity : IFragmentActivity, IActivity, IViewContext, ISupportViewModel, ISupportModalActivity, IViewNotification
    {
        int LeftDrawerId { get; }
        int RightDrawerId { get; }
        IFragment CenterFragment { get; }
        DrawerSettings DrawerSettings { get; set; }
        DrawerState DrawerState { get; set; }
        IFragment LeftFragment { set; get; }
        IMenuItem RightDrawerToggleButton { get; }
        IFragment RightFragment { set; get; }

        void CloseNavigationDrawer();
        void HideDrawerIndicator();
        void OnDrawerClosed(View drawerView);
        void OnDrawerOpened(View drawerView);
        void OpenDrawer(int gravity);
        void ShowDrawerIndicator();
    }

    /// <summary>
    /// Closed aliases None, LeftOpen aliases Left, and RightOpen and OpenedRight alias Right.
    /// </summary>
    public enum DrawerState
    {
        None, Left, Right, Closed = None, LeftOpen = Left, RightOpen = Right, OpenedRight = Right
    }
}
