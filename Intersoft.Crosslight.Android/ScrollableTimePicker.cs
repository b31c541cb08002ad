namespace Intersoft.Crosslight.Android
{
    using System;

    using global::Android.Content;
    using global::Android.Util;
    using global::Android.Widget;
    using global::Android.Views;
    using global::Android.Graphics;
    using global::Android.Runtime;

    /// <summary>
    /// ScrollViews by default supress touch events in inner views.
    /// This control reverses that and allows scroll inside of a TimePicker element inside of a ScrollView.
    /// </summary>
    public class ScrollableTimePicker : TimePicker
    {
        /// <summary>
        /// The Constructor for the ScrollableTimePicker
        /// </summary>
        /// <param name="context">The context</param>
        public ScrollableTimePicker(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// The Constructor for the ScrollableTimePicker
        /// </summary>
        /// <param name="context">The context</param>
        /// <param name="attrs">The attribute set for this view</param>
        public ScrollableTimePicker(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// The Constructor for the ScrollableTimePicker
        /// </summary>
        /// <param name="javaReference">A IntPtr to native object</param>
        /// <param name="transfer">A reference to native transfer object.</param>
        protected ScrollableTimePicker(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

		/// <summary>
        /// The construtor fo rhte ScrollableTimePicker.
        /// </summary>
        /// <param name="context">The context in which the view runs</param>
        /// <param name="attrs">A set of attributes.</param>
        /// <param name="defStyle">Default style</param>
        public ScrollableTimePicker(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// The fundamental overridden function for allowing interception of MotionEvents
        /// </summary>
        /// <param name="e">The event</param>
        /// <returns>True if MotionEvent consumed. False for pass through.</returns>
        public override bool OnInterceptTouchEvent(MotionEvent e)
        {
            // On touch-down, the parent is asked to stop intercepting for the rest of the gesture.
            // Without this, a surrounding ScrollView would take vertical drags away from the hour
            // and minute spinners. The request lasts only until the gesture ends, so each new
            // touch repeats it.
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    if (Parent != null)
                    {
                        Parent.RequestDisallowInterceptTouchEvent(true);
                    }

                    break;
            }

            // Always returns false, so events still reach the spinners inside the picker rather
            // than being consumed here.
            return false;
        }
    }
}
