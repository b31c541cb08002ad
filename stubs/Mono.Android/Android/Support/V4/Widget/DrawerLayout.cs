// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    using View = global::Android.Views.View;

    /// <summary>
    /// A layout whose first child is the content and whose other children are drawers (the first at the start edge,
    /// the next at the end edge); it keeps which drawers are open (a closed one is invisible) and tells its listener when one opens or closes.
    /// </summary>
    public partial class DrawerLayout : ViewGroup
    {
        private const int GravityLeft = 0x03;
        private const int GravityRight = 0x05;
        private const int GravityHorizontalMask = 0x07;

        private readonly HashSet<View> openDrawers = new HashSet<View>();
        private IDrawerListener drawerListener;

        public DrawerLayout(Context context) : base(context)
        {
        }

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public DrawerLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected DrawerLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }

        // A child's layout_gravity tells which edge it is the drawer of.
        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs)
        {
            return new global::Android.Widget.FrameLayout.LayoutParams(Context, attrs);
        }

        // As on a device, a closed drawer is off the screen: invisible until it opens.
        public override void OnViewAdded(View child)
        {
            base.OnViewAdded(child);
            if (IndexOfChild(child) > 0 && !openDrawers.Contains(child))
                child.Visibility = ViewStates.Invisible;
        }

        [Obsolete]
        public void SetDrawerListener(IDrawerListener listener)
        {
            drawerListener = listener;
        }

        public void SetDrawerShadow(int resId, int gravity)
        {
        }

        public void SetScrimColor(int color)
        {
        }

        public void OpenDrawer(int gravity)
        {
            var drawer = FindDrawerWithGravity(gravity);
            if (drawer == null)
                throw new ArgumentException("No drawer view found with gravity " + gravity);
            OpenDrawer(drawer);
        }

        public void OpenDrawer(View drawerView)
        {
            if (!IsDrawerView(drawerView))
                throw new ArgumentException("View " + drawerView + " is not a sliding drawer");
            if (!openDrawers.Add(drawerView))
                return;
            drawerView.Visibility = ViewStates.Visible;
            if (drawerListener != null)
            {
                drawerListener.OnDrawerSlide(drawerView, 1f);
                drawerListener.OnDrawerOpened(drawerView);
            }
        }

        public void CloseDrawer(int gravity)
        {
            var drawer = FindDrawerWithGravity(gravity);
            if (drawer == null)
                throw new ArgumentException("No drawer view found with gravity " + gravity);
            CloseDrawer(drawer);
        }

        public void CloseDrawer(View drawerView)
        {
            if (!IsDrawerView(drawerView))
                throw new ArgumentException("View " + drawerView + " is not a sliding drawer");
            if (!openDrawers.Remove(drawerView))
                return;
            drawerView.Visibility = ViewStates.Invisible;
            if (drawerListener != null)
            {
                drawerListener.OnDrawerSlide(drawerView, 0f);
                drawerListener.OnDrawerClosed(drawerView);
            }
        }

        public bool IsDrawerOpen(int gravity)
        {
            var drawer = FindDrawerWithGravity(gravity);
            return drawer != null && IsDrawerOpen(drawer);
        }

        public bool IsDrawerOpen(View drawer)
        {
            return openDrawers.Contains(drawer);
        }

        // The back key, as a device's drawer layout takes it: an open drawer closes and the key goes no further.
        internal static bool CloseOpenDrawers(View view)
        {
            if (view is DrawerLayout layout && layout.openDrawers.Count > 0)
            {
                foreach (var drawer in new List<View>(layout.openDrawers))
                    layout.CloseDrawer(drawer);
                return true;
            }
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    if (CloseOpenDrawers(group.GetChildAt(i)))
                        return true;
            return false;
        }

        public override void RemoveView(View view)
        {
            openDrawers.Remove(view);
            base.RemoveView(view);
        }

        private bool IsDrawerView(View view)
        {
            int index = IndexOfChild(view);
            return index > 0;
        }

        // The child whose layout_gravity is that edge; without gravities, start (and left) is the first drawer child,
        // end (and right) the second one.
        private View FindDrawerWithGravity(int gravity)
        {
            int edge = gravity & GravityHorizontalMask;
            for (int i = 1; i < ChildCount; i++)
            {
                var lp = GetChildAt(i).LayoutParameters as global::Android.Widget.FrameLayout.LayoutParams;
                if (lp != null && (int)lp.Gravity != -1 && ((int)lp.Gravity & GravityHorizontalMask) == edge)
                    return GetChildAt(i);
            }
            int index = edge == GravityRight ? 2 : (edge == GravityLeft ? 1 : -1);
            if (index < 0 || ChildCount <= 1)
                return null;
            if (ChildCount == 2)
                return index == 1 || edge == GravityRight ? GetChildAt(1) : null;
            return index < ChildCount ? GetChildAt(index) : null;
        }

        public partial interface IDrawerListener : global::Android.Runtime.IJavaObject, IDisposable
        {
            void OnDrawerClosed(View drawerView);
            void OnDrawerOpened(View drawerView);
            void OnDrawerSlide(View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }
    }
}
