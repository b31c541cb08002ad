/*
 * Android v7 variant of the date-time picker widget. Its constructors only forward to the base
 * widget, and CreateEditor swaps in the v7 date-time layout. ApplyBinding adds a layout pass over
 * the date-time text view once the base binding is done.
 */
using System;
using Android.Content;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using IOC = Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class DateTimePickerWidget : Intersoft.Crosslight.Android.Views.DateTimePickerWidget
    {
        public DateTimePickerWidget(Context context)
			: base (context)
		{
		}

        public DateTimePickerWidget(Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

        public DateTimePickerWidget(Context context, IAttributeSet attrs, int defStyle)
			: base (context, attrs, defStyle)
		{
		}

        public DateTimePickerWidget(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

        public DateTimePickerWidget(Context context, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (context, property, widgetSettings)
		{
		}

        public DateTimePickerWidget(Fragment fragment, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (fragment, property, widgetSettings)
		{
		}

        public override void ApplyBinding()
        {
            base.ApplyBinding();

            // Layout parameters for the date-time text view are determined only after the base
            // binding has run.
            base.DetermineEditorLayoutParams(this.DateTimeTextView);
        }

        protected override View CreateEditor()
        {
            // The editor comes from the v7 date-time layout instead of the base widget's own.
            return base.InflateLayout(Resource.Layout.form_date_time_picker_widget);
        }
    }
}
