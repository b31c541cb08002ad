/*
 * Radio button form widget for the v7 layer. All behavior comes from the base widget; it exposes
 * the same constructors, with the Fragment overload taking the support library Fragment through
 * the using alias.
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
    public class RadioButtonWidget : Intersoft.Crosslight.Android.Views.RadioButtonWidget
    {
        public RadioButtonWidget(Context context) : base(context)
        {
        }

        public RadioButtonWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RadioButtonWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public RadioButtonWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public RadioButtonWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) 
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// The alias makes this Fragment the support library type, matching the builders' viewHost
        /// as Fragment checks.
        /// </summary>
        public RadioButtonWidget(Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) 
            : base(fragment, property, widgetSettings)
        {
        }
    }
}
