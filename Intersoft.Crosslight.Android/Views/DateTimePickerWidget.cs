/*
 * Shows a DateTime property of a form as text and edits it through DateTimePickerDialogFragment.
 * CreateEditor inflates the layout, ApplyEditorUIMetadata styles the text view and records the
 * picker mode and 24-hour flag, and ApplyBinding binds the text and enabled state and hooks a
 * click handler on the text view's parent. A click binds the text again and opens the dialog with
 * the value binding, view model and property path; the dialog writes the chosen value straight to
 * the view model item. Dispose detaches the click handler.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Support.V4.App;
using Android.Widget;
using Android.Views;
using Intersoft.Crosslight.Forms;

using ANDGraphics = Android.Graphics;

namespace Intersoft.Crosslight.Android.Views
{
    public class DateTimePickerWidget : FormComponentBase
    {
        public DateTimePickerWidget(Context context)
            : base(context)
        {

        }

        public DateTimePickerWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {

        }

        public DateTimePickerWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {

        }

        public DateTimePickerWidget(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        public DateTimePickerWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        public DateTimePickerWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }


        /// <summary>
        /// Copied from a DateTimePickerAppearanceAttribute in ApplyEditorUIMetadata and handed to
        /// each dialog when it opens; without that attribute it keeps the enum's default value.
        /// </summary>
        private DatePickerMode DatePickerMode { get; set; }


        internal TextView DateTimeTextView { get; set; }



        /// <summary>
        /// Same source and use as DatePickerMode; stays false unless the appearance attribute sets
        /// it.
        /// </summary>
        private bool Is24HourView { get; set; }


        /// <summary>
        /// The text view's parent, which gets the click handler that opens the dialog; it is kept
        /// so Dispose can unhook that handler.
        /// </summary>
        internal View ParentTextView { get; set; }

        public override void ApplyBinding()
        {
            // The Editor comes from CreateEditor; the loop runs at most once and acts as a null
            // guard. View is assigned afterwards even when the Editor isn't a ViewGroup, in which
            // case it becomes null.
            ViewGroup viewGroup = Editor as ViewGroup;
            while (viewGroup != null)
            {
                DateTimeTextView = viewGroup.FindName<TextView>("DateTimePickerTextView");
                if (DateTimeTextView != null)
                {
                    // Value Binding.

                    ConfigureBinding(DateTimeTextView, BindableProperties.TextProperty);

                    // Enabled Binding.

                    if (EnabledBinding != null)
                    {
                        BindingContext context = DateTimeTextView.SetBinding(BindableProperties.IsEnabledProperty, EnabledBinding);
                        BindingManager.Register(GetViewContext(), context);
                    }

                    View parent = DateTimeTextView.Parent as View;
                    if (parent != null)
                    {
                        parent.Click += Parent_Click;
                        ParentTextView = parent;
                    }

                    // Editor.

                    if (EditorAttribute != null)
                    {
                        DateTimeTextView.Enabled = EditorAttribute.IsEnabled;
                    }
                }

                break;
            }

            View = viewGroup;
        }

        protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
        {
            base.ApplyEditorUIMetadata(editorDefinition);
            // Padding and background come from the appearance metadata only when it is an
            // EditorAppearanceAttribute; text color, size and typeface come from the editor
            // definition in every case.
            EditorAppearanceAttribute appearance = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;

            TextView textEdit = Editor.FindName<TextView>("DateTimePickerTextView");
            while (textEdit != null)
            {
                if (appearance != null)
                {
                    // Appearance paddings are given in dp and converted to pixels, since
                    // SetPadding takes pixels.
                    var paddingLeft = AndroidUtility.ConvertDpToPixel(appearance.PaddingLeft);
                    var paddingTop = AndroidUtility.ConvertDpToPixel(appearance.PaddingTop);
                    var paddingRight = AndroidUtility.ConvertDpToPixel(appearance.PaddingRight);
                    var paddingBottom = AndroidUtility.ConvertDpToPixel(appearance.PaddingBottom);
                    textEdit.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);
                    if (appearance.HasValue(AppearanceAttribute.BackgroundColorProperty))
                    {
                        textEdit.SetBackgroundColor(ColorUtility.ParseColor(appearance.BackgroundColor));
                    }
                }

                // Set the text color.

                string textColor = editorDefinition.GetActualTextColor();
                if (!string.IsNullOrEmpty(textColor))
                {
                    textEdit.SetTextColor(ColorUtility.ParseColor(textColor));
                }

                //Set the text size.

                int textSize = editorDefinition.GetActualTextSize();
                // A size of zero or less leaves the layout's text size as it is; a positive size
                // is in scaled pixels, so 14 means 14 sp.
                if (textSize > 0)
                {
                    textEdit.SetTextSize(ComplexUnitType.Sp, textSize);
                }

                // Set the typeface and typeface style.

                Typeface typeface = editorDefinition.GetActualTypeface();
                TypefaceStyle typefaceStyle = editorDefinition.GetActualTypefaceStyle();

                // The typeface is changed only when the family or the style differs from the
                // default, so Default with Normal keeps the layout's typeface; Default with Italic
                // gives Android's default typeface in italic.
                if (typeface != Typeface.Default || typefaceStyle != TypefaceStyle.Normal)
                {
                    ANDGraphics.Typeface textTypeface = ANDGraphics.Typeface.Default;
                    // Maps the form typeface to Android's; values with no case, such as Default,
                    // stay on Android's default typeface, and the style switch below falls back to
                    // Normal in the same way.
                    switch (typeface)
                    {
                        case Typeface.DefaultBold:
                            textTypeface = ANDGraphics.Typeface.DefaultBold;
                            break;
                        case Typeface.Monospace:
                            textTypeface = ANDGraphics.Typeface.Monospace;
                            break;
                        case Typeface.SansSerif:
                            textTypeface = ANDGraphics.Typeface.SansSerif;
                            break;
                        case Typeface.Serif:
                            textTypeface = ANDGraphics.Typeface.Serif;
                            break;
                    }

                    // Set the typeface style.

                    ANDGraphics.TypefaceStyle textTypefaceStyle = ANDGraphics.TypefaceStyle.Normal;
                    switch (typefaceStyle)
                    {
                        case TypefaceStyle.Bold:
                            textTypefaceStyle = ANDGraphics.TypefaceStyle.Bold;
                            break;
                        case TypefaceStyle.BoldItalic:
                            textTypefaceStyle = ANDGraphics.TypefaceStyle.BoldItalic;
                            break;
                        case TypefaceStyle.Italic:
                            textTypefaceStyle = ANDGraphics.TypefaceStyle.Italic;
                            break;
                    }

                    // Apply the editor typeface and typeface style;

                    textEdit.SetTypeface(textTypeface, textTypefaceStyle);
                }

                break;
            }

            // Only a DateTimePickerAppearanceAttribute carries the picker mode and 24-hour flag;
            // with any other metadata the earlier values are kept.
            DateTimePickerAppearanceAttribute dateTimeAppearance = appearance as DateTimePickerAppearanceAttribute;
            while (dateTimeAppearance != null)
            {
                DatePickerMode = dateTimeAppearance.DatePickerMode;
                Is24HourView = dateTimeAppearance.Is24HourView;

                break;
            }
        }

        protected override View CreateEditor()
        {
            // The inflated layout must contain a TextView named DateTimePickerTextView, which both
            // ApplyBinding and ApplyEditorUIMetadata look up.
            return InflateLayout(Resource.Layout.datetimepickerwidget);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the click handler before base disposal so the parent view no longer calls
            // into this widget; the loop runs at most once.
            View parentView = ParentTextView;
            while (parentView != null)
            {
                ParentTextView.Click -= Parent_Click;
                ParentTextView = null;
                break;
            }

            DateTimeTextView = null;

            base.Dispose(disposing);
        }

        private void Parent_Click(object sender, EventArgs e)
        {
            Context context = (sender as View).Context;
            // Binds the text view to the value binding again and registers it before the dialog
            // opens; the dialog writes to the view model item, not to the text view.
            BindingContext bindingContext = DateTimeTextView.SetBinding(BindableProperties.TextProperty, ValueBinding);
            BindingManager.Register(GetViewContext(), bindingContext);

            // No dialog opens when no fragment manager is found for the clicked view's context;
            // the loop runs at most once.
            global::Android.App.FragmentManager fm = AndroidUtility.GetFragmentManager(context);
            while (fm != null)
            {
                // Each click creates a new dialog that carries the current picker mode and 24-hour
                // flag and is shown under the same tag.
                DateTimePickerDialogFragment newFragment = new DateTimePickerDialogFragment(ValueBinding, ViewModel, Property.PropertyPath)
                {
                    DatePickerMode = this.DatePickerMode,
                    Is24HourView = this.Is24HourView
                };

                newFragment.Show(fm, "datePickerTag");

                break;
            }
        }
    }
}
