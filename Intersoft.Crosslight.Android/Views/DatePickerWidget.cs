using System;

using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Parsing;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// Represents a form component responsible for rendering a DatePicker widget.
    /// </summary>
    public class DatePickerWidget : FormComponentBase
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="DatePickerWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        public DatePickerWidget(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates a new <see cref="DatePickerWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        /// <param name="attrs">The control <see cref="IAttributeSet">attributes</see> defined in the XML markup.</param>
        public DatePickerWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Creates a new <see cref="DatePickerWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        /// <param name="attrs">The control <see cref="IAttributeSet">attributes</see> defined in the XML markup.</param>
        /// <param name="defStyle">The custom style defined in the XML theme.</param>
        public DatePickerWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        public DatePickerWidget(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new <see cref="DatePickerWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        /// <param name="property">The <see cref="PropertyDefinition">property</see> attribute that specifies the property presented by this component.</param>
        /// <param name="widgetSettings">The <see cref="WidgetSettings">settings</see> specified for the this component.</param>
        public DatePickerWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// Creates a new <see cref="DatePickerWidget" /> instance.
        /// </summary>
        /// <param name="fragment">The <see cref="Fragment">fragment</see> where the component is rendered.</param>
        /// <param name="property">The <see cref="PropertyDefinition">property</see> attribute that specifies the property presented by this component.</param>
        /// <param name="widgetSettings">The <see cref="WidgetSettings">settings</see> specified for the this component.</param>
        public DatePickerWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Set from appearance metadata and handed to the dialog when it opens.
        /// </summary>
        DatePickerMode datePickerMode;

        /// <summary>
        /// Kept so the click handler can be removed in Dispose.
        /// </summary>
        View parentTextView;
        TextView textView;

        #endregion

        #region Private Properties

        private DatePickerMode DatePickerMode
        {
            get { return this.datePickerMode; }
            set { this.datePickerMode = value; }
        }

        internal View ParentTextView
        {
            get { return this.parentTextView; }
            set { this.parentTextView = value; }
        }

        internal TextView TextView
        {
            get { return this.textView; }
            set { this.textView = value; }
        }

        #endregion

        #region FormComponentBase Members

        /// <summary>
        /// Implements the logic needed to bind the editor for this component.
        /// </summary>
        public override void ApplyBinding()
        {
            ViewGroup view = this.Editor as ViewGroup;
            // The editor must be a ViewGroup containing a TextView named "DatePickerWidget";
            // otherwise no binding or click handler is set up.
            TextView editor = view != null ? view.FindName<TextView>("DatePickerWidget") : default(TextView);

            if (editor != null)
            {
                TextView = editor;
                ConfigureBinding(editor, BindableProperties.TextProperty);

                // The enabled state is bound separately and registered with the view context so it
                // is released with that context.
                if (EnabledBinding != null)
                {
                    BindingContext enabledBindingContext = editor.SetBinding(BindableProperties.IsEnabledProperty, EnabledBinding);
                    BindingManager.Register(GetViewContext(), enabledBindingContext);
                }

                // Clicks are caught on the text view's parent, so the whole row opens the picker;
                // the parent is assumed to be a View.
                View parentTextView = editor.Parent as View;
                parentTextView.Click += Parent_Click;
                ParentTextView = parentTextView;

                if (EditorAttribute != null)
                    editor.Enabled = EditorAttribute.IsEnabled;
            }

            // Unlike the other widgets, View is the container, not the inner text view.
            this.View = view;
        }

        protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
        {
            base.ApplyEditorUIMetadata(editorDefinition);

            TextView tvw = this.Editor.FindName<TextView>("DatePickerWidget");

            if (tvw != null)
            {
                EditorAppearanceAttribute editorAppearance = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;
                if (editorAppearance != null)
                {
                    int paddingLeft = AndroidUtility.ConvertDpToPixel(editorAppearance.PaddingLeft);
                    int paddingTop = AndroidUtility.ConvertDpToPixel(editorAppearance.PaddingTop);
                    int paddingRight = AndroidUtility.ConvertDpToPixel(editorAppearance.PaddingRight);
                    int paddingBottom = AndroidUtility.ConvertDpToPixel(editorAppearance.PaddingBottom);

                    tvw.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

                    if (editorAppearance.HasValue(AppearanceAttribute.BackgroundColorProperty))
                        tvw.SetBackgroundColor(ColorUtility.ParseColor(editorAppearance.BackgroundColor));
                }

                // Set the actual foreground color - this step cannot/should not be performed by using a simple binding
                string foreground = editorDefinition.GetActualTextColor();
                if (!string.IsNullOrEmpty(foreground))
                    tvw.SetTextColor(ColorUtility.ParseColor(foreground));

                // Set the actual font size - this step cannot/should not be performed by using a simple binding
                int fontSize = editorDefinition.GetActualTextSize();
                if (fontSize > 0)
                    tvw.SetTextSize(ComplexUnitType.Sp, (float)fontSize);

                // Set the actual font - this step cannot/should not be performed by using a simple binding
                Typeface typeface = editorDefinition.GetActualTypeface();
                TypefaceStyle style = editorDefinition.GetActualTypefaceStyle();

                if (typeface != default(Typeface) || style != TypefaceStyle.Normal)
                {
                    global::Android.Graphics.Typeface androidTypeface = global::Android.Graphics.Typeface.Default;
                    switch (typeface)
                    {
                        case Typeface.DefaultBold:
                            androidTypeface = global::Android.Graphics.Typeface.DefaultBold;
                            break;
                        case Typeface.Monospace:
                            androidTypeface = global::Android.Graphics.Typeface.Monospace;
                            break;
                        case Typeface.SansSerif:
                            androidTypeface = global::Android.Graphics.Typeface.SansSerif;
                            break;
                        case Typeface.Serif:
                            androidTypeface = global::Android.Graphics.Typeface.Serif;
                            break;
                    }

                    global::Android.Graphics.TypefaceStyle androidStyle = default(global::Android.Graphics.TypefaceStyle);
                    switch (style)
                    {
                        case TypefaceStyle.Bold:
                            androidStyle = global::Android.Graphics.TypefaceStyle.Bold;
                            break;
                        case TypefaceStyle.BoldItalic:
                            androidStyle = global::Android.Graphics.TypefaceStyle.BoldItalic;
                            break;
                        case TypefaceStyle.Italic:
                            androidStyle = global::Android.Graphics.TypefaceStyle.Italic;
                            break;
                    }

                    tvw.SetTypeface(androidTypeface, androidStyle);
                }
            }

            // The picker mode is read from the same appearance metadata when it is date-picker
            // specific; otherwise the previous mode is kept.
            DatePickerAppearanceAttribute datePickerAppearance = editorDefinition.AppearanceMetadata as DatePickerAppearanceAttribute;
            if (datePickerAppearance != null)
                DatePickerMode = datePickerAppearance.DatePickerMode;
        }

        /// <summary>
        /// Implements the logic for creating the editor for this component.
        /// </summary>
        /// <returns>A view representing the just created editor.</returns>
        protected override View CreateEditor()
        {
            return InflateLayout(Resource.Layout.datepickerwidget);
        }

        /// <summary>
        /// The click handler is removed before disposal so the parent view no longer holds this
        /// component.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (ParentTextView != null)
            {
                ParentTextView.Click -= Parent_Click;
                ParentTextView = null;
            }
            
            TextView = null;

            base.Dispose(disposing);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Opens a date picker dialog for the bound property using the fragment manager of the
        /// clicked view's context.
        /// </summary>
        private void Parent_Click(object sender, EventArgs e)
        {
            Context context = ((View)sender).Context;
            if (TextView != null)
            {
                // The text binding is set and registered again on every click before the dialog
                // opens.
                BindingContext bindingContext = TextView.SetBinding(BindableProperties.TextProperty, ValueBinding);
                BindingManager.Register(GetViewContext(), bindingContext);
            }

            global::Android.App.FragmentManager fm = AndroidUtility.GetFragmentManager(context);
            if (fm != null)
            {
                DatePickerDialogFragment dialog = new DatePickerDialogFragment(ValueBinding, ViewModel, Property.PropertyPath)
                {
                    DatePickerMode = this.DatePickerMode
                };
                // The dialog is shown under a fixed tag, so each click adds another dialog with
                // the same tag.
                dialog.Show(fm, "datePickerTag");
            }
        }

        #endregion
    }
}
