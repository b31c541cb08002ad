/*
 * Radio group form widget for the v7 layer. It only forwards each constructor to the base group
 * widget, with Fragment aliased to the support library type so fragment-hosted forms can create
 * it.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Android.Views;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class RadioGroupWidget : Intersoft.Crosslight.Android.Views.RadioGroupWidget
    {
        public RadioGroupWidget(Context context) : base(context)
        {
        }

        public RadioGroupWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RadioGroupWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public RadioGroupWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public RadioGroupWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// Used when the host is a support Fragment rather than a Context.
        /// </summary>
        public RadioGroupWidget(Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(fragment, property, widgetSettings)
        {
        }
    }
}
