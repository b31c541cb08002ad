/*
 * Binds a TextView's text, hint and runtime style. Text and hint are written on the UI thread,
 * with null becoming an empty string. StyleAttributes apply strikethrough, text color and
 * background, and the view's original colors and paint flags are remembered in a RuntimeStyles
 * object stored on the view. Clearing the style uses the remembered style and defaults to undo
 * what was applied, then makes the background transparent.
 */
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

using AUI = Android.Graphics;
using AGD = Android.Graphics.Drawables;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
	class TextViewBindingAdapterContext : ViewBindingAdapterContext
	{
		public override object GetValue(object obj, BindableProperty property)
		{
			TextView view = obj as TextView;
			if (view != null)
			{
                // Only the hint is read here; Text and all other properties go to the base.
                if (property == BindableProperties.PlaceholderProperty)
                {
                    return view.Hint;
                }
			}

			return base.GetValue(obj, property);
		}

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            TextView view = obj as TextView;
            if (view != null)
            {
                if (property == BindableProperties.TextProperty)
                {
                    string text = string.Empty;
                    if (value != null)
                        text = value.ToString();

                    BindingAdapter.RunOnUIThread(() => view.Text = text);
                    return true;
                }
                else if (property == BindableProperties.PlaceholderProperty)
                {
                    string text = string.Empty;
                    if (value != null)
                        text = value.ToString();

                    BindingAdapter.RunOnUIThread(() => view.Hint = text);
                    return true;
                }
                else if (property == BindableProperties.StyleAttributesProperty)
                {
                    StyleAttributes attributes = value as StyleAttributes;
                    // Styles are read before posting to the UI thread; a view that was never
                    // styled has none, and one is created inside the delegate on first use.
                    RuntimeStyles styles = view.GetPropertyValue<RuntimeStyles>(UIProperties.RuntimeStylesProperty);

                    BindingAdapter.RunOnUIThread(delegate()
                    {
                        if (attributes == null)
                        {
                            if (styles != null && styles.AppliedStyle != null)
                            {
                                // Strikethrough is removed only if the applied style turned it on
                                // and the flag is still set, so the XOR below clears the bit
                                // instead of toggling it on.
                                if (styles.AppliedStyle.Strikethrough.HasValue)
                                {
                                    if (styles.AppliedStyle.Strikethrough.Value && (view.PaintFlags & AUI.PaintFlags.StrikeThruText) == AUI.PaintFlags.StrikeThruText)
                                        view.PaintFlags ^= AUI.PaintFlags.StrikeThruText;
                                }

                                if (!styles.AppliedStyle.ForegroundColor.IsEmpty)
                                    view.SetTextColor(styles.DefaultAttributes["Foreground"] as global::Android.Content.Res.ColorStateList);
                            }
                            else if ((view.PaintFlags & AUI.PaintFlags.StrikeThruText) == AUI.PaintFlags.StrikeThruText)
                            {
                                view.PaintFlags ^= AUI.PaintFlags.StrikeThruText;
                            }

                            // Clearing ends with a transparent background, whatever the view had
                            // before styling.
                            view.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
                            return;
                        }

                        if (styles == null)
                            styles = new RuntimeStyles();

                        // The view's current colors and flags are recorded as defaults before any
                        // change, so a later clear can restore them.
                        styles.AddDefaultAttribute("Foreground", view.TextColors);
                        styles.AddDefaultAttribute("PaintFlags", view.PaintFlags);

                        // A null Strikethrough counts as false and clears the flag, whereas the
                        // clear path removes only a flag the recorded style had set.
                        if (attributes.Strikethrough.GetValueOrDefault() == true)
                            view.PaintFlags |= AUI.PaintFlags.StrikeThruText;
                        else
                            view.PaintFlags &= ~AUI.PaintFlags.StrikeThruText;

                        if (!attributes.ForegroundColor.IsEmpty)
                            view.SetTextColor(global::Android.Graphics.Color.Argb(attributes.ForegroundColor.A, attributes.ForegroundColor.R, attributes.ForegroundColor.G, attributes.ForegroundColor.B));
                        else
                            view.SetTextColor(styles.DefaultAttributes["Foreground"] as global::Android.Content.Res.ColorStateList);

                        if (!attributes.BackgroundColor.IsEmpty)
                        {
                            global::Android.Graphics.Color color = global::Android.Graphics.Color.Argb(attributes.BackgroundColor.A, attributes.BackgroundColor.R, attributes.BackgroundColor.G, attributes.BackgroundColor.B);

                            // Since we know that, in case of parametric background (rounded corners, with a border, etc),
                            // it is represented by a GradientDrawable, we must change the color differently
                            if (view.Background is GradientDrawable)
                            {
                                // Mutate gives this view its own drawable state, so recoloring
                                // does not change other views sharing the same drawable.
                                GradientDrawable gradient = view.Background.Mutate() as GradientDrawable;
                                gradient.SetColor(color.ToArgb());
                            }
                            else
                                view.SetBackgroundColor(color);
                        }
                        else
                            view.SetBackgroundColor(global::Android.Graphics.Color.Transparent);

                        // Storing the attributes and the styles object lets the next call,
                        // especially a clearing one with null, see what was applied.
                        styles.AppliedStyle = attributes;
                        view.SetPropertyValue(UIProperties.RuntimeStylesProperty, styles);
                    });

                    return false;
                }
            }

            return base.SetValue(obj, property, value);
        }
	}
}
