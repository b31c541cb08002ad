/*
 * Numeric up-down form widget. It reuses all of the base numeric stepper's behavior and passes
 * every constructor straight through. It changes only the editor, which is inflated from the
 * numeric_up_down_widget layout instead of the base stepper's own.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class NumericUpDownWidget : Intersoft.Crosslight.Android.Views.NumericStepperWidget
    {
        public NumericUpDownWidget(Context context) : base(context)
        {
        }

        public NumericUpDownWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public NumericUpDownWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public NumericUpDownWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public NumericUpDownWidget(Context context, Intersoft.Crosslight.Forms.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) : base(context, property, widgetSettings)
        {
        }

        public NumericUpDownWidget(Fragment fragment, Intersoft.Crosslight.Forms.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) : base(fragment, property, widgetSettings)
        {
        }

        /// <summary>
        /// Overriding only the editor keeps the stepper's value handling while giving the control a
        /// different look from this package's resources.
        /// </summary>
        protected override View CreateEditor()
        {
            return base.InflateLayout (Resource.Layout.numeric_up_down_widget);
        }
    }
}
