/*
 * Time picker form widget for the v7 layer. Its editor is inflated from form_time_picker_widget.
 * After the base binding runs, ApplyBinding looks up a TextView named "TimePickerWidget" inside
 * that editor and sizes it with DetermineEditorLayoutParams. If the editor is not a ViewGroup or
 * has no such TextView, nothing is resized.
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
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class TimePickerWidget : Intersoft.Crosslight.Android.Views.TimePickerWidget
    {
        public TimePickerWidget(Context context) : base(context)
        {
        }

        public TimePickerWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TimePickerWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public TimePickerWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public TimePickerWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(context, property, widgetSettings)
        {
        }

        public TimePickerWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(fragment, property, widgetSettings)
        {
        }

        public override void ApplyBinding()
        {
            base.ApplyBinding();
            
            // The lookup needs a ViewGroup; a single-view editor skips the resize.
            var viewGroup = Editor as ViewGroup;

            if (viewGroup != null)
            {
                // The name must match the view in form_time_picker_widget, or the lookup returns
                // null and the text keeps its default layout parameters.
                var textView = viewGroup.FindName<TextView>("TimePickerWidget");

                if (textView != null)
                {
                    // Done after base.ApplyBinding, so sizing sees the text set by the binding.
                    DetermineEditorLayoutParams(textView);
                }
            }
        }

        protected override View CreateEditor()
        {
            return InflateLayout(Resource.Layout.form_time_picker_widget);
        }
    }
}
