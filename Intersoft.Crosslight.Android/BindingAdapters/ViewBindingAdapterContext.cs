/*
 * Maps common bindable properties onto a native Android View: enabled state, opacity, visibility
 * and style attributes. GetValue reads these directly. SetValue posts each change to the UI thread
 * through BindingAdapter.RunOnUIThread and returns without waiting for it to run. Other
 * properties, and any object that is not a View, go to the metadata-based base class.
 */
using System;
using Android.Animation;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Intersoft.Crosslight.Android.Controls;
using Intersoft.Crosslight.Drawing;
using Color = Android.Graphics.Color;
using Object = Java.Lang.Object;
using View = Android.Views.View;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class ViewBindingAdapterContext : BindingAdapterContext
    {
        public override object GetValue(object obj, BindableProperty property)
        {
            View view = obj as View;
            if (view != null)
            {
                if (property == BindableProperties.IsEnabledProperty)
                    return view.Enabled;
                if (property == BindableProperties.OpacityProperty)
                    return view.Alpha;
                // Only Visible counts as visible, so both Invisible and Gone read as false.
                if (property == BindableProperties.IsVisibleProperty)
                    return view.Visibility == ViewStates.Visible;
            }
            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            View view = obj as View;

            if (view == null)
                return base.SetValue(obj, property, value);

            if (property == BindableProperties.IsEnabledProperty)
            {
                bool enabled = true;
                // A null or non-bool value leaves the view enabled.
                if (value != null && value is bool)
                    enabled = (bool)value;

                BindingAdapter.RunOnUIThread(() => view.Enabled = enabled);

                return true;
            }
            if (property == BindableProperties.OpacityProperty)
            {
                float alpha = 1.0f;

                // Null means fully opaque; other values go through Convert.ToSingle, so a double
                // 0.5 becomes 0.5f.
                if (value != null)
                    alpha = Convert.ToSingle(value);

                BindingAdapter.RunOnUIThread(() =>
                {
                    // The binding context is read when the posted action runs. With
                    // AnimateChanges, alpha animates from its current value to the target over the
                    // binding's AnimationDuration; otherwise it is set at once.
                    BindingContext context = view.GetBindingContext(property);
                    if (context.Binding.AnimateChanges)
                    {
                        ObjectAnimator animator = ObjectAnimator.OfFloat(view, "alpha", new[] { view.Alpha, alpha });
                        animator.SetDuration(context.Binding.AnimationDuration);
                        animator.Start();
                    }
                    else
                        view.Alpha = alpha;
                });
                return true;
            }
            if (property == BindableProperties.IsVisibleProperty)
            {
                bool visible = true;
                // A null or non-bool value shows the view; hiding uses Gone, which also frees the
                // view's layout space.
                if (value != null && value is bool)
                    visible = (bool)value;

                BindingAdapter.RunOnUIThread(() =>
                {
                    if (visible)
                        view.Visibility = ViewStates.Visible;
                    else
                        view.Visibility = ViewStates.Gone;
                });

                return false;
            }
            if (property == BindableProperties.StyleAttributesProperty && view != null)
            {
                StyleAttributes styleAttrs = value as StyleAttributes;

                // Read before posting, so the lambda starts from the view's current runtime styles
                // or creates new ones.
                RuntimeStyles runtimeStyles = view.GetPropertyValue<RuntimeStyles>(UIProperties.RuntimeStylesProperty);

                BindingAdapter.RunOnUIThread(() =>
                {
                    if (styleAttrs != null)
                    {
                        if (runtimeStyles == null)
                            runtimeStyles = new RuntimeStyles();

                        // Records the current background as the default to fall back on when a
                        // style has no background color.
                        runtimeStyles.AddDefaultAttribute("Background", view.Background);

                        // A non-empty BackgroundColor is converted component by component into a
                        // native Color; an empty one restores the recorded default background.
                        if (!styleAttrs.BackgroundColor.IsEmpty)
                        {
                            Color backgroundColor = Color.Argb(
                                styleAttrs.BackgroundColor.A,
                                styleAttrs.BackgroundColor.R,
                                styleAttrs.BackgroundColor.G,
                                styleAttrs.BackgroundColor.B);

                            if (view.Background is GradientDrawable)
                            {
                                // Mutate gives this view its own drawable state, so recoloring
                                // does not change other views that share the drawable.
                                GradientDrawable sourceDrawable = view.Background.Mutate() as GradientDrawable;
                                sourceDrawable.SetColor(backgroundColor.ToArgb());
                            }
                            else
                                view.SetBackgroundColor(backgroundColor);
                        }
                        else
                            view.SetBackgroundDrawable(runtimeStyles.DefaultAttributes["Background"] as Drawable);

                        // Stored back on the view so later calls find the recorded default
                        // background.
                        view.SetPropertyValue(UIProperties.RuntimeStylesProperty, runtimeStyles);
                    }
                    else if (runtimeStyles != null && runtimeStyles.AppliedStyle != null)
                    {
                        // Clearing the style restores the default background only when the applied
                        // style had set a color, then forgets that style.
                        if (!runtimeStyles.AppliedStyle.BackgroundColor.IsEmpty)
                            view.SetBackgroundDrawable(runtimeStyles.DefaultAttributes["Background"] as Drawable);

                        runtimeStyles.AppliedStyle = null;
                    }
                });
                return false;
            }
            return base.SetValue(obj, property, value);
        }
    }
}
