/*
 * Selection form widget for the v7 layer. It swaps in this package's editor and row layouts. After
 * the base binding runs, it sizes the widget's TextView through DetermineEditorLayoutParams.
 * SelectionWidgetBuilder creates it for Fragment or Context hosts.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.ViewBuilders;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class SelectionWidget : Intersoft.Crosslight.Android.Views.SelectionWidget
    {
        public SelectionWidget(Context context) : base(context)
        {
        }

        public SelectionWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SelectionWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public SelectionWidget(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public SelectionWidget(Context context, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) : base(context, property, widgetSettings)
        {
        }

        public SelectionWidget(Fragment fragment, PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings) : base(fragment, property, widgetSettings)
        {
        }

        /// <summary>
        /// Rows of the selection list use the single-indicator layout, unlike ListViewWidget, which
        /// starts from the multiple-indicator one.
        /// </summary>
        internal override int ItemLayoutId
        {
            get { return Resource.Layout.list_item_single_indicator; }
        }

        public override void ApplyBinding()
        {
            base.ApplyBinding();
            // Runs after base.ApplyBinding, so the layout parameters are worked out from the state
            // the base binding leaves on TextView.
            DetermineEditorLayoutParams(TextView);
        }

        protected override View CreateEditor()
        {
            // The inflated form_selection_widget layout is what supplies the TextView used in
            // ApplyBinding.
            return InflateLayout(Resource.Layout.form_selection_widget);
        }
    }
}
