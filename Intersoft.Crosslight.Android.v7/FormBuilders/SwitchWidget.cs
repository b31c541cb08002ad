/*
 * Switch form widget for the v7 layer. It only forwards each constructor to the base switch
 * widget, so toggling and binding come entirely from the base class.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Android.Views;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class SwitchWidget : Intersoft.Crosslight.Android.Views.SwitchWidget
    {
        public SwitchWidget(Context context) : base(context)
        {
        }

        public SwitchWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SwitchWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public SwitchWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public SwitchWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) 
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// The support Fragment is named with global:: because no alias is imported; builders pass
        /// it for fragment-hosted forms.
        /// </summary>
        public SwitchWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) 
            : base(fragment, property, widgetSettings)
        {
        }
    }
}
