/*
 * Numeric stepper whose view is built from numeric_up_down_layout. InitializeView inflates that
 * layout into the control and wires the text box and the decrease and increase buttons by their
 * ids. It then starts the value at 0 within a range of 0 to 100, with a step of 1.
 */
using Android.Content;
using Android.Util;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    public class NumericUpDown : NumericStepper
    {
        public NumericUpDown(Context context)
            : base(context)
        {
        }

        public NumericUpDown(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public NumericUpDown(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Handle constructor for an existing Java object; ownership of the reference follows
        /// transfer.
        /// </summary>
        protected NumericUpDown(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void InitializeView()
        {
            // The layout is inflated with attachToRoot false and then added through AddView, so it
            // becomes a child of this control.
            var frameElement = this.LayoutInflater.Inflate(Intersoft.Crosslight.Android.v7.Resource.Layout.numeric_up_down_layout, this, false);
            var view = frameElement;
            this.AddView(view);
            var numericBox = view.FindViewById<global::Android.Widget.TextView>(Intersoft.Crosslight.Android.v7.Resource.Id.numeric_box);

            this.NumericBox = numericBox;
            this.DecreaseButton = view.FindViewById(Intersoft.Crosslight.Android.v7.Resource.Id.decrease_button);
            this.IncreaseButton = view.FindViewById(Intersoft.Crosslight.Android.v7.Resource.Id.increase_button);
            // The bounds are assigned before Value, so the starting value of 0 is set against a 0
            // to 100 range already in place.
            this.MinValue = 0;
            this.MaxValue = 100;
            this.Value = 0;
            this.Step = 1;
        }
    }
}
