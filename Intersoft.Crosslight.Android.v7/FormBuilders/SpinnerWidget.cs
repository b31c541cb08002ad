/*
 * Spinner form widget for the v7 layer. The base spinner's behavior is kept, and only two layout
 * choices change: the editor is inflated from form_spinner_widget, and drop-down rows use
 * form_spinner_item_layout. The constructors forward unchanged, including the support Fragment
 * overload.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Android.Views;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class SpinnerWidget : Intersoft.Crosslight.Android.Views.SpinnerWidget
    {
        public SpinnerWidget(Context context) : base(context)
        {
        }

        public SpinnerWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SpinnerWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public SpinnerWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public SpinnerWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) : base(context, property, widgetSettings)
        {
        }

        public SpinnerWidget(Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) : base(fragment, property, widgetSettings)
        {
        }

        /// <summary>
        /// The base spinner reads this id to inflate each drop-down row, so changing it restyles
        /// only the open list, not the closed editor.
        /// </summary>
        internal override int DropDownItemLayoutId
        {
            get { return Resource.Layout.form_spinner_item_layout; }
        }

        protected override View CreateEditor()
        {
            // The editor layout controls the closed spinner's appearance within the form row.
            return InflateLayout(Resource.Layout.form_spinner_widget);
        }
    }
}
