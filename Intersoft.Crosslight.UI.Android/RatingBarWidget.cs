/*
 * Provides a form widget that shows a RatingBar inflated from a layout resource and binds its
 * value to a view-model path. ApplyBinding runs the base binding first, sizes the bar from a
 * LayoutAttribute and picks the path from a BindingAttribute or else the property. It then
 * attaches a touch listener, registers the value binding with the BindingManager and publishes the
 * bar as View. The touch listener takes over the bar's touch handling: it sets the pressed state
 * on down and cancel, and on release turns the touch position into a whole-star rating.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;
using Java.Lang;
using Android.Util;
using Android.Widget;

namespace Intersoft.Crosslight.UI.Android
{
    public class RatingBarWidget : FormComponentBase
    {
        public RatingBarWidget(Context context, PropertyDefinition property,
            WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        public RatingBarWidget(Fragment fragment, PropertyDefinition property,
            WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        public override void ApplyBinding()
        {
            base.ApplyBinding();

            var ratingBar = Editor as RatingBar;

            var layout = GetAttribute<LayoutAttribute>();
            if (layout != null)
            {
                var metrics = Resources.DisplayMetrics;
                // Height is taken as density-independent and scaled to pixels, and the width is
                // then that pixel height times NumStars: 40 at density 2 gives 80px, and with 5
                // stars 400px. A positive Width only switches the width step on; its own value is
                // not read.
                if (layout.Height > 0)
                    ratingBar.LayoutParameters.Height = (int)(layout.Height * metrics.Density);
                if (layout.Width > 0)
                    ratingBar.LayoutParameters.Width = ratingBar.LayoutParameters.Height * ratingBar.NumStars;
            }

            string path = "";

            var binding = GetAttribute<BindingAttribute>();

            if (binding != null && !string.IsNullOrEmpty(binding.Path))
                path = binding.Path;
            else
            {
                path = Property.PropertyPath;
            }

            ratingBar.SetOnTouchListener(new RatingBarTouchListener());//change via touch motion

            if (!string.IsNullOrEmpty(path))
            {
                // Both the attribute path and the property path get this same prefix before
                // binding against ViewModel.
                path = "Item." + path;

                var view = ratingBar.SetBinding(BindableProperties.ValueProperty, new BindingDescription(path, ViewModel));
                BindingManager.Register(GetViewContext(), view);
            }

            View = ratingBar;
        }
        protected override View CreateEditor()
        {
            return InflateLayout(Resource.Layout.rating_bar_widget);
        }
    }

    public class RatingBarTouchListener : Java.Lang.Object, global::Android.Views.View.IOnTouchListener
    {
        public bool OnTouch(global::Android.Views.View v, MotionEvent e)
        {
            RatingBar rBar = v as RatingBar;

            if (e.Action == MotionEventActions.Up)
            {
                float iconSize = rBar.Width;
                float curTouch = e.GetX();
                // With a bar width of 500, a release at x=250 gives 2.5, truncated to 2, plus 1
                // for a rating of 3; a release at x=0 gives 1.
                int ratingValue = (int)((curTouch / iconSize) * 5f)+1;
                rBar.Rating = ratingValue;

                v.Pressed = false;
            }
            if (e.Action == MotionEventActions.Down)
                v.Pressed = true;
            if (e.Action == MotionEventActions.Cancel)
                v.Pressed = false;

            // Returning true consumes every event, so the bar's built-in drag handling never runs
            // and the rating only changes on release.
            return true;
        }
    }
}
