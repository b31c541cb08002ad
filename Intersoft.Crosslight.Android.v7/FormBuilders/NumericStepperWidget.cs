/*
 * Numeric stepper form widget for the v7 layer. It adds nothing to the base stepper and only
 * passes each constructor through: the Android inflation and JNI ones, and the Context and support
 * Fragment hosted ones that take a property definition and widget settings.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Android.Views;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class NumericStepperWidget : Intersoft.Crosslight.Android.Views.NumericStepperWidget
    {
        public NumericStepperWidget(Context context) : base(context)
        {
        }

        public NumericStepperWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public NumericStepperWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public NumericStepperWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public NumericStepperWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// The fragment overload lets a builder host the widget under a support Fragment instead of
        /// a plain Context.
        /// </summary>
        public NumericStepperWidget(Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(fragment, property, widgetSettings)
        {
        }
    }
}
