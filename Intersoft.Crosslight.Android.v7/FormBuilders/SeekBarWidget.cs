/*
 * Seek bar form widget for the v7 layer. It adds no behavior of its own and forwards each
 * constructor to the base widget.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Android.Views;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class SeekBarWidget : Intersoft.Crosslight.Android.Views.SeekBarWidget
    {
        public SeekBarWidget(Context context) : base(context)
        {
        }

        public SeekBarWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SeekBarWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public SeekBarWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public SeekBarWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// Written with global:: qualification because no Fragment alias is imported here; it is
        /// the same support Fragment type the builders test for.
        /// </summary>
        public SeekBarWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(fragment, property, widgetSettings)
        {
        }
    }
}
