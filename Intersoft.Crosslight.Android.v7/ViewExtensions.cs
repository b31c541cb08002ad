/*
 * Extension methods for Android views: background swaps and animated transitions, ancestor and
 * child lookup, position relative to another view, detaching from a parent, and a circular reveal
 * that hands the screen from one view to another. RevealTo starts two circular reveal animators,
 * one growing the target and one shrinking the source. A RevealAnimatorListener on each animator
 * sets visibility or removes the view when its animation starts or ends.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using System;
using System.Linq;

namespace Intersoft.Crosslight.Android.v7
{
    public static class ViewExtensions
    {
        public static void AnimateBackground(this View view, Intersoft.Crosslight.Android.AnimationDrawable drawable, int duration)
        {
            var animationDrawable = drawable;
            view.SetBackground(animationDrawable);
            // When the transition ends, the drawable's Java peer is disposed and the background is
            // replaced by the drawable's After value.
            animationDrawable.StartTransition(duration, () =>
            {
                ((Java.Lang.Object)animationDrawable).Dispose();
                view.SetBackground(animationDrawable.After);
            });
        }
        /// <summary>
        /// Walks up the Parent chain recursively and returns the nearest ancestor that is a T,
        /// never the view itself. It returns null once a parent is missing or is not a View.
        /// </summary>
        public static T FindAncestorView<T>(this View view) where T : class
        {
            View parent = view.Parent as View;
            if (parent != null)
            {
                if (parent is T)
                {
                    return parent as T;
                }
                return parent.FindAncestorView<T>();
            }
            return default(T);
        }
        /// <summary>
        /// A positive id is tried first, and if it is found the name is set to the id in invariant
        /// digits. Otherwise each name is tried in order and the first match wins; for example,
        /// names Title then Caption tries Title first. The name is empty when nothing is found.
        /// </summary>
        internal static T FindItemView<T>(this View view, int id, out string name, params string[] names) where T : View
        {
            name = string.Empty;
            T t = null;
            if (id > 0)
            {
                t = view.FindViewById<T>(id);
                if (t != null)
                {
                    name = id.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            if (t == null)
            {
                string[] array = names;
                int num2 = 0;
                while (num2 < array.Length)
                {
                    string text = array[num2];
                    t = view.FindName<T>(text);
                    if (t == null)
                    {
                        num2 = num2 + 1;
                    }
                    else
                    {
                        name = text;
                        break;
                    }
                }
            }
            return t;
        }
        /// <summary>
        /// Both locations are in window coordinates, so the difference works for any nesting: a
        /// parent at (10,100) and a child at (30,150) give (20,50).
        /// </summary>
        public static int[] GetRelativePosition(this View child, View parent)
        {
            int[] parentOffsets = new int[]
            {
                0, 
                0
            };
            parent.GetLocationInWindow(parentOffsets);
            int[] childLocation = new int[2];
            child.GetLocationInWindow(childLocation);
            return new int[]
            {
                childLocation[0] - parentOffsets[0], 
                childLocation[1] - parentOffsets[1]
            };
        }
        public static void RemoveFromParent(this View view)
        {
            ViewGroup parentViewGroup = view.Parent as ViewGroup;
            if (parentViewGroup != null)
            {
                parentViewGroup.RemoveView(view);
            }
        }
        /// <summary>
        /// On API 21 and later the target grows from its centre (or, without onCenter, from this
        /// view's centre) while this view shrinks to its centre; on older levels the swap is immediate.
        /// </summary>
        public static void RevealTo(this View view, View targetView, bool removeFromParent = false, bool onCenter = true)
        {
            if (view.Context.IsApiLevel21())
            {
                // Without onCenter, the reveal starts at this view's centre expressed in the
                // target's space via GetX, which is parent-relative: view x 100, width 40 and
                // target x 60 give cx 60.
                int cx = onCenter ? targetView.Width / 2 : (int)(view.GetX() + view.Width / 2 - targetView.GetX());
                int cy = onCenter ? targetView.Height / 2 : (int)(view.GetY() + view.Height / 2 - targetView.GetY());
                // The larger side is at least half the diagonal, so a circle of this radius from
                // the target's centre covers the whole target.
                int num = Math.Max(targetView.Height, targetView.Width);

                global::Android.Animation.Animator animator = ViewAnimationUtils.CreateCircularReveal(targetView, cx, cy, 0f, (float)num);
                // Only when this view is at least as wide as the target is the target's
                // translation eased back to zero, in step with its reveal.
                if (view.Width >= targetView.Width)
                {
                    targetView.Animate().TranslationX(0f).TranslationY(0f).SetDuration(300L).SetStartDelay(200L).Start();
                }
                animator.SetDuration(300L);
                // The 200 ms delay lets the source start shrinking first, so the two 300 ms
                // animations overlap for 100 ms.
                animator.StartDelay = 200L;
                animator.AddListener(new RevealAnimatorListener(targetView, RevealMode.Showing, false));
                animator.Start();
                int cx2 = view.Width / 2;
                int cy2 = view.Height / 2;
                int num2 = view.Width;
                // A narrower source slides so its centre meets the target's centre, using screen
                // positions: a target at x 0 with width 400 and a source at x 50 with width 100
                // give a shift of 200 - 100 = 100.
                if (view.Width < targetView.Width)
                {
                    int[] namePosition = new int[2];
                    targetView.GetLocationOnScreen(namePosition);
                    int[] location = new int[2];
                    view.GetLocationOnScreen(location);
                    int targetX = namePosition[0] + targetView.Width / 2 - (location[0] + cx2);
                    int targetY = namePosition[1] + targetView.Height / 2 - (location[1] + cy2);
                    view.Animate().TranslationX((float)targetX).TranslationY((float)targetY).SetDuration(300L).SetStartDelay(0L).Start();
                }
                // The source shrinks around its centre from a radius equal to its width down to 0.
                global::Android.Animation.Animator animator2 = ViewAnimationUtils.CreateCircularReveal(view, cx2, cy2, (float)num2, 0f);
                animator2.AddListener(new RevealAnimatorListener(view, RevealMode.Hiding, removeFromParent));
                animator2.SetDuration(300L);
                animator2.StartDelay = 0L;
                animator2.Start();
            }
            else
            {
                // This is the same choice the Hiding listener makes at the end of the animation.
                if (removeFromParent)
                {
                    view.RemoveFromParent();
                }
                else
                {
                    view.Visibility = ViewStates.Gone;
                }
                targetView.Visibility = ViewStates.Visible;
            }
        }
        public static void SetBackground(this View view, Drawable drawable)
        {
            if (view.Context.IsApiLevel16())
            {
                view.Background = drawable;
                return;
            }
#pragma warning disable 618
            view.SetBackgroundDrawable(drawable);
#pragma warning restore 618
        }
        /// <summary>
        /// Applies a reveal's visibility side effects. Showing makes the view visible when the
        /// animation starts, so the growing circle is seen, and again at the end. Hiding leaves the
        /// view visible while it shrinks and at the end either detaches it or marks it Gone.
        /// ShouldRemoveFromParent matters only for Hiding.
        /// </summary>
        internal class RevealAnimatorListener : AnimatorListenerAdapter
        {
            private RevealMode mode;
            private bool shouldRemoveFromParent;
            private View targetView;
            private RevealMode Mode
            {
                get
                {
                    return this.mode;
                }
                set
                {
                    this.mode = value;
                }
            }
            private bool ShouldRemoveFromParent
            {
                get
                {
                    return this.shouldRemoveFromParent;
                }
                set
                {
                    this.shouldRemoveFromParent = value;
                }
            }
            private View TargetView
            {
                get
                {
                    return this.targetView;
                }
                set
                {
                    this.targetView = value;
                }
            }
            internal RevealAnimatorListener(View view, RevealMode revealMode, bool removeFromParent = false)
            {
                this.TargetView = view;
                this.Mode = revealMode;
                this.ShouldRemoveFromParent = removeFromParent;
            }
            public override void OnAnimationEnd(Animator animation)
            {
                base.OnAnimationEnd(animation);
                if (this.Mode == RevealMode.Hiding)
                {
                    if (this.ShouldRemoveFromParent)
                    {
                        this.TargetView.RemoveFromParent();
                        return;
                    }
                    this.TargetView.Visibility = ViewStates.Gone;
                    return;
                }
                else
                {
                    this.TargetView.Visibility = ViewStates.Visible;
                }
            }
            public override void OnAnimationStart(Animator animation)
            {
                base.OnAnimationStart(animation);
                if (this.Mode == RevealMode.Showing)
                {
                    this.TargetView.Visibility = ViewStates.Visible;
                }
            }
        }
    }
}
