/*
 * Wraps the support-library drawer toggle so that showing or hiding the drawer indicator is
 * animated, and forwards drawer open and close events to the hosting activity. Changing
 * IsDrawerIndicatorVisible starts a lazily built ValueAnimator. Each animation frame feeds its
 * value into OnDrawerSlide as if the drawer itself had moved. The IsAnimating flag keeps the base
 * slide handling active while the indicator animates out, and lets real drawer slides reach the
 * base only while the indicator is visible.
 */
using System;
using Android.App;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Support.V7.App;
using Android.Animation;

namespace Intersoft.Crosslight.Android.v7.Controls {

	public class ActionBarDrawer : ActionBarDrawerToggle {

        #region Private Members

        /// <summary>
        /// Starts false, so the constructors' assignment of true counts as a change and runs the
        /// show animation.
        /// </summary>
        private bool _isDrawerIndicatorVisible;
        private Activity activity;
        private DrawerLayout drawerLayout;
        /// <summary>
        /// Set on every animation frame and cleared when an animation ends.
        /// </summary>
        private bool isAnimating;
        /// <summary>
        /// Built on first use and then reused, so its handlers are attached only once.
        /// </summary>
        private ValueAnimator onDrawerIndicatorAnimation;
        private ValueAnimator offDrawerIndicatorAnimation; 

        #endregion

        #region Constructors

        public ActionBarDrawer(Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
            : base(activity, drawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes) {
            // These are assigned before the indicator is made visible, so the animation triggered
            // there can pass the drawer layout to OnDrawerSlide.
            this.activity = activity;
            this.drawerLayout = drawerLayout;
            this.IsDrawerIndicatorVisible = true;
        }

        public ActionBarDrawer(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) {
            this.IsDrawerIndicatorVisible = true;
        } 
        
        #endregion
        #region Private Properties

        private Activity Activity {
            get { return activity; }
            set { activity = value; }
        }

        private DrawerLayout DrawerLayout {
            get { return drawerLayout; }
            set { drawerLayout = value; }
        }

        private bool IsAnimating {
            get { return isAnimating; }
            set { isAnimating = value; }
        } 
        
        #endregion
        #region Public Properties

        /// <summary>
        /// Setting the same value again is ignored, so no animation restarts.
        /// </summary>
        public bool IsDrawerIndicatorVisible {
            get { return _isDrawerIndicatorVisible; }
            set {
                if (this._isDrawerIndicatorVisible != value) {
                    this._isDrawerIndicatorVisible = value;
                    AnimateDrawerIndicator(value);
                }
            }
        }

        private ValueAnimator OnDrawerIndicatorAnimation {
            get { return onDrawerIndicatorAnimation; }
            set { onDrawerIndicatorAnimation = value; }
        }

        private ValueAnimator OffDrawerIndicatorAnimation {
            get { return offDrawerIndicatorAnimation; }
            set { offDrawerIndicatorAnimation = value; }
        } 
        
        #endregion
        #region Private Methods

        /// <summary>
        /// True runs a 0 to 1 animation and false runs 1 to 0. Both animations share the same
        /// update and end handlers.
        /// </summary>
        private void AnimateDrawerIndicator(bool isDrawerIndicator) {
            if (isDrawerIndicator) {
                if (OnDrawerIndicatorAnimation == null) {
                    OnDrawerIndicatorAnimation = ValueAnimator.OfFloat(0, 1);
                    OnDrawerIndicatorAnimation.Update += UpdateDrawerIndicator;
                    OnDrawerIndicatorAnimation.AnimationEnd += OnDrawerIndicatorAnimationEnd;
                }
                OnDrawerIndicatorAnimation.Start();
            }
            else {
                if (OffDrawerIndicatorAnimation == null) {
                    OffDrawerIndicatorAnimation = ValueAnimator.OfFloat(1, 0);
                    OffDrawerIndicatorAnimation.Update += UpdateDrawerIndicator;
                    OffDrawerIndicatorAnimation.AnimationEnd += OnDrawerIndicatorAnimationEnd;
                }
                OffDrawerIndicatorAnimation.Start();
            }
        }

        #endregion

        #region Overriden Methods

        public override void OnDrawerClosed(View drawerView) {
            // While the indicator is hidden, the base toggle does not receive the close event.
            if (this.IsDrawerIndicatorVisible) {
                base.OnDrawerClosed(drawerView);
            }
            {
                // Open and close events go to the hosting activity when it implements
                // IDrawerActivity, so its drawer state follows the drawer. Otherwise they are dropped.
                IDrawerActivity listener = this.Activity as IDrawerActivity;

                if (listener != null) {
                    listener.OnDrawerClosed(drawerView);
                }
            }

            // The options menu is rebuilt so it can reflect the new drawer state.
            if (this.Activity != null) {
                this.Activity.InvalidateOptionsMenu();
            }
        }

        void OnDrawerIndicatorAnimationEnd(object sender, EventArgs e) {
            IsAnimating = false;
        }

        public override void OnDrawerOpened(View drawerView) {
            if (this.IsDrawerIndicatorVisible) {
                base.OnDrawerOpened(drawerView);
            }
            {
                IDrawerActivity listener = this.Activity as IDrawerActivity;

                if (listener != null) {
                    listener.OnDrawerOpened(drawerView);
                }
            }

            if (this.Activity != null) {
                this.Activity.InvalidateOptionsMenu();
            }
        }

        public override void OnDrawerSlide(View drawerView, float slideOffset) {
            // When the indicator is hidden with IsDrawerIndicatorVisible already false, frames
            // still reach the base because IsAnimating is true. For example, an offset of 0.5
            // halfway through draws a half-morphed icon. Once the animation ends, user drags are
            // ignored.
            if (this.IsDrawerIndicatorVisible || IsAnimating) {
                base.OnDrawerSlide(drawerView, slideOffset);
            }
        }

        void UpdateDrawerIndicator(object sender, ValueAnimator.AnimatorUpdateEventArgs e) {
            // The flag is set before the slide call so the check in OnDrawerSlide passes during
            // the hide animation.
            IsAnimating = true;
            float slideOffset = (float)(e.Animation.AnimatedValue);
            OnDrawerSlide(this.DrawerLayout, slideOffset);
        } 

        #endregion
    }
}
