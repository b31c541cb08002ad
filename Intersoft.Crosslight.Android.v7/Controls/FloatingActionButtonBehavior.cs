/*
 * Attaches to a floating action button inside a CoordinatorLayout and passes most callbacks to a
 * wrapped stock FloatingActionButton.Behavior created in the public constructor, so layout,
 * insets, touch and saved state work as the stock behavior does them. Three callbacks are handled
 * here instead: LayoutDependsOn claims every sibling as a dependency, OnDependentViewChanged lifts
 * the button above a view whose string form contains "Snackbar", and OnNestedScroll hides or shows
 * the button by scroll direction. OnStartNestedScroll accepts vertical scrolls so that those
 * scroll callbacks reach this class.
 */
using System;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Runtime.CompilerServices;
using Android.Support.Design.Internal;
using Android.Support.V4.View;
using Java.Lang;
using Object = Java.Lang.Object;
using Intersoft.Crosslight.Android.Controls;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    public class FloatingActionButtonBehavior : CoordinatorLayout.Behavior
    {
        /// <summary>
        /// Stock behavior that receives the forwarded callbacks; only the public constructor sets
        /// it, so it stays null when the instance is created through the Java-reference
        /// constructor.
        /// </summary>
        global::Android.Support.Design.Widget.FloatingActionButton.Behavior behavior;

        global::Android.Support.Design.Widget.FloatingActionButton.Behavior Behavior
        {
            get { return behavior; }
            set { behavior = value; }
        }
        
        public FloatingActionButtonBehavior ()
        {
            Behavior = new global::Android.Support.Design.Widget.FloatingActionButton.Behavior();
        }
        
        /// <summary>
        /// Used by the runtime when wrapping an existing Java object; it does not create the
        /// wrapped behavior.
        /// </summary>
        protected FloatingActionButtonBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool BlocksInteractionBelow(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child)
        {
            return Behavior.BlocksInteractionBelow(parent, child);
        }

        public override bool IsDirty(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child)
        {
            return Behavior.IsDirty(parent, child);
        }

        /// <summary>
        /// Always returns true, so the coordinator treats every sibling as a dependency and calls
        /// OnDependentViewChanged and OnDependentViewRemoved for each of them; picking out the
        /// snackbar happens in OnDependentViewChanged.
        /// </summary>
        public override bool LayoutDependsOn(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child, global::Android.Views.View dependency)
        {
            dependency.ToString().Contains("Snackbar");
            return true;
        }

        public override WindowInsetsCompat OnApplyWindowInsets(global::Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout, Object child, WindowInsetsCompat insets)
        {
            return Behavior.OnApplyWindowInsets(coordinatorLayout, child, insets);
        }

        public override bool OnDependentViewChanged(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child, global::Android.Views.View dependency)
        {
            // Views are matched by their ToString text, so only a dependency whose string form
            // contains "Snackbar" moves the button; other siblings leave it where it is.
            if (dependency.ToString().Contains("Snackbar"))
            {
                // The offset is the snackbar's visible height, capped at zero so the button never
                // moves down: a 48-pixel snackbar at TranslationY 0 gives -48 and lifts the button
                // by 48, while one slid fully out at TranslationY 48 gives 0 and puts the button
                // back at rest.
                float transY = Java.Lang.Math.Min(0f, dependency.TranslationY - dependency.Height);
                var childView = child as View;
                // The child arrives as a Java object; the cast skips a child that is not a View.
                if (childView != null)
                    childView.TranslationY = transY;
            }
            // Returning true tells the coordinator the child's position may have changed.
            return true;
        }

        public override void OnDependentViewRemoved(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child, global::Android.Views.View dependency)
        {
            Behavior.OnDependentViewRemoved(parent, child, dependency);
        }

        public override bool OnInterceptTouchEvent(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child, MotionEvent evValue)
        {
            return Behavior.OnInterceptTouchEvent(parent, child, evValue);
        }

        public override bool OnLayoutChild(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child, int layoutDirection)
        {
            return Behavior.OnLayoutChild(parent, child, layoutDirection);
        }

        public override bool OnNestedFling(global::Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout, Object child, global::Android.Views.View target, float velocityX, float velocityY, bool consumed)
        {
            return Behavior.OnNestedFling(coordinatorLayout, child, target, velocityX, velocityY, consumed);
        }

        public override bool OnNestedPreFling(global::Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout, Object child, global::Android.Views.View target, float velocityX, float velocityY)
        {
            return Behavior.OnNestedPreFling(coordinatorLayout, child, target, velocityX, velocityY);
        }

        public override void OnNestedPreScroll(global::Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout, Object child, global::Android.Views.View target, int dx, int dy, int[] consumed)
        {
            Behavior.OnNestedPreScroll(coordinatorLayout, child, target, dx, dy, consumed);
        }

        public override void OnNestedScroll(global::Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout, Object child, global::Android.Views.View target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed)
        {
            // Stock handling runs first; the hide or show below is added on top of it.
            Behavior.OnNestedScroll(coordinatorLayout, child, target, dxConsumed, dyConsumed, dxUnconsumed, dyUnconsumed);
            var fab = child as FloatingActionButton;
            if (fab != null)
            {
                // Alpha serves as the visibility flag: scrolling content up (positive dyConsumed)
                // hides a fully opaque button, scrolling down (negative) shows a fully transparent
                // one, and a button whose alpha is between 0 and 1 is left alone.
                if (dyConsumed > 0 && fab.Alpha == 1f)
                {
                    fab.Hide();
                }
                else if (dyConsumed < 0 && fab.Alpha == 0f)
                {
                    fab.Show();
                }
            }

        }

        public override void OnNestedScrollAccepted(global::Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout, Object child, global::Android.Views.View directTargetChild, global::Android.Views.View target, int nestedScrollAxes)
        {
            Behavior.OnNestedScrollAccepted(coordinatorLayout, child, directTargetChild, target, nestedScrollAxes);
        }

        public override void OnRestoreInstanceState(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child, IParcelable state)
        {
            Behavior.OnRestoreInstanceState(parent, child, state);
        }

        public override IParcelable OnSaveInstanceState(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child)
        {
            return Behavior.OnSaveInstanceState(parent, child);
        }

        public override bool OnStartNestedScroll(global::Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout, Object child, global::Android.Views.View directTargetChild, global::Android.Views.View target, int nestedScrollAxes)
        {
            var initial = Behavior.OnStartNestedScroll(coordinatorLayout, child, directTargetChild, target, nestedScrollAxes);
            // Accepts every vertical nested scroll even when the stock behavior declines, because
            // the coordinator only sends OnNestedScroll for accepted scrolls and the hide and show
            // above would never run; other axes follow the stock answer.
            return (nestedScrollAxes == ViewCompat.ScrollAxisVertical || initial);
        }

        public override void OnStopNestedScroll(global::Android.Support.Design.Widget.CoordinatorLayout coordinatorLayout, Object child, global::Android.Views.View target)
        {
            Behavior.OnStopNestedScroll(coordinatorLayout, child, target);
        }

        public override bool OnTouchEvent(global::Android.Support.Design.Widget.CoordinatorLayout parent, Object child, MotionEvent evValue)
        {
            return Behavior.OnTouchEvent(parent, child, evValue);
        }
    }
}
