using System;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using Intersoft.Crosslight.Forms;
using System.IO;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// Represents a form component responsible for rendering a Button widget.
    /// </summary>
    public class ButtonWidget : FormComponentBase
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="ButtonWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        public ButtonWidget(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates a new <see cref="ButtonWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        /// <param name="attrs">The control <see cref="IAttributeSet">attributes</see> defined in the XML markup.</param>
        public ButtonWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Creates a new <see cref="ButtonWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        /// <param name="attrs">The control <see cref="IAttributeSet">attributes</see> defined in the XML markup.</param>
        /// <param name="defStyle">The custom style defined in the XML theme.</param>
        public ButtonWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        public ButtonWidget(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new <see cref="ButtonWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        /// <param name="property">The <see cref="PropertyDefinition">property</see> attribute that specifies the property presented by this component.</param>
        /// <param name="widgetSettings">The <see cref="WidgetSettings">settings</see> specified for the this component.</param>
        public ButtonWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// Creates a new <see cref="ButtonWidget" /> instance.
        /// </summary>
        /// <param name="fragment">The <see cref="Fragment">fragment</see> where the component is rendered.</param>
        /// <param name="property">The <see cref="PropertyDefinition">property</see> attribute that specifies the property presented by this component.</param>
        /// <param name="widgetSettings">The <see cref="WidgetSettings">settings</see> specified for the this component.</param>
        public ButtonWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        #endregion

        #region FormComponentBase Members

        /// <summary>
        /// Implements the logic needed to bind the editor for this component.
        /// </summary>
        public override void ApplyBinding()
        {
            View view = this.Editor;
            if (view == null)
                return;

            // The layout inflated in CreateEditor must contain a Button named "ButtonWidget"; if
            // it is missing, every styling step is skipped and View is set to null.
            Button button = view.FindName<Button>("ButtonWidget");

            if (button != null)
            {
                // Command binding is always configured; the parameter binding is only configured
                // when the attribute gives no fixed Parameter, so a fixed value set below is not
                // overwritten by a binding.
                ConfigureBinding(button, BindableProperties.CommandProperty);
                if ((ButtonAttribute == null) || (ButtonAttribute.Parameter == null))
                {
                    ConfigureBinding(button, BindableProperties.CommandParameterProperty);
                }

                if (DisplayAttribute != null)
                {
                    if (!string.IsNullOrEmpty(DisplayAttribute.Image))
                    {
                        // The image is resized to this component's current Width and Height, so it
                        // depends on the size at the time binding runs; a null bitmap leaves the
                        // button without a compound drawable.
                        Bitmap drawableImage = BitmapUtility.LoadAndResizeBitmap(DisplayAttribute.Image, this.Context, this.Width, this.Height);
                        if (drawableImage != null)
                            button.SetCompoundDrawablesWithIntrinsicBounds(new BitmapDrawable(drawableImage), null, null, null);
                    }

                    // The caption may be localized through the view model when it supports
                    // ISupportLocalization; an empty result keeps the text from the layout.
                    string caption = AndroidUtility.GetResourceString(this.ViewModel as ISupportLocalization, DisplayAttribute.Caption, DisplayAttribute.CaptionKey);
                    if (!string.IsNullOrEmpty(caption))
                        button.Text = caption;
                }

                if (ButtonAttribute != null)
                {
                    // The converter returns null for an unusable colour string, in which case the
                    // layout colour is kept; otherwise the first three entries are used as red,
                    // green and blue.
                    int[] ns = ConversionUtility.ConvertHexStringToInt(ButtonAttribute.BackgroundColor);
                    if (ns != null)
                        button.SetBackgroundColor(new Color(ns[0], ns[1], ns[2]));

                    // The background image is only applied for the Image style, and after the
                    // background colour, so it replaces that colour.
                    if (ButtonAttribute.Style == ButtonStyle.Image)
                        ParseBackgroundImage(button, ButtonAttribute.BackgroundImage);

                    int[] ts = ConversionUtility.ConvertHexStringToInt(ButtonAttribute.TextColor);
                    if (ts != null)
                        button.SetTextColor(new Color(ts[0], ts[1], ts[2]));

                    if (ButtonAttribute.Parameter != null)
                        button.SetPropertyValue(BindableProperties.CommandParameterProperty, ButtonAttribute.Parameter);

                    // Margins are only applied when the button sits in a LinearLayout; other
                    // parents keep their own layout parameters.
                    if (button.LayoutParameters is LinearLayout.LayoutParams)
                    {
                        LinearLayout.LayoutParams layoutParams = button.LayoutParameters as LinearLayout.LayoutParams;

                        // Margin values are truncated to whole pixels by the cast, for example 4.7
                        // becomes 4.
                        layoutParams.TopMargin = (int)ButtonAttribute.TopMargin;
                        layoutParams.BottomMargin = (int)ButtonAttribute.BottomMargin;
                    }

                    // A non-empty Title is set after the display caption, so Title wins over
                    // Caption when both are given.
                    if (!string.IsNullOrEmpty(ButtonAttribute.Title))
                        button.Text = ButtonAttribute.Title;
                }

                if (this.EditorAttribute != null)
                    button.Enabled = EditorAttribute.IsEnabled;
            }

            // View is assigned even when the button was not found, so it can end up null.
            this.View = button;
        }

        /// <summary>
        /// Applies form appearance settings (padding, background, text colour, size and font) that
        /// bindings do not cover.
        /// </summary>
        protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
        {
            base.ApplyEditorUIMetadata(editorDefinition);

            Button tvw = this.Editor.FindName<Button>("ButtonWidget");

            if (tvw != null)
            {
                EditorAppearanceAttribute editorAppearance = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;
                if (editorAppearance != null)
                {
                    // Padding values are given in dp and converted to pixels for the current
                    // screen density.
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
                // A size of zero or less means no size was set, so the layout size is kept.
                if (fontSize > 0)
                    tvw.SetTextSize(ComplexUnitType.Sp, (float)fontSize);

                // Set the actual font - this step cannot/should not be performed by using a simple binding
                Typeface typeface = editorDefinition.GetActualTypeface();
                TypefaceStyle style = editorDefinition.GetActualTypefaceStyle();

                // When both the typeface and the style are at their defaults nothing is set, so
                // the layout font stays.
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

                    // The default value keeps unmatched styles, including Normal, as the plain
                    // Android style.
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
        }

        /// <summary>
        /// Implements the logic for creating the editor for this component.
        /// </summary>
        /// <returns>A view representing the just created editor.</returns>
        protected override View CreateEditor()
        {
            return InflateLayout(Resource.Layout.buttonwidget);
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Sets the button background from a drawable resource whose name is taken from the given
        /// path.
        /// </summary>
        private void ParseBackgroundImage(Button button, string path)
        {
            if (button == null)
                return;

            if (!string.IsNullOrEmpty(path))
            {
                // Get the first image if there are more than one
                string imagePath = path.Split(new char[] { ' ' })[0];
                // The resource is looked up by file name without folder or extension, so
                // "images/ok.png" looks for the drawable named "ok".
                button.SetBackgroundResource(AndroidUtility.GetResourceIdFromResourceString(button.Context, Path.GetFileNameWithoutExtension(imagePath), "Drawable"));
            }
        }
        #endregion
    }
}
