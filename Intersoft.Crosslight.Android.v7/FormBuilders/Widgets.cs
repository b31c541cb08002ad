/*
 * Android v7 subclasses of the Crosslight form widgets that the builders return. Most of them only
 * swap the editor for a v7 layout in CreateEditor. DatePickerWidget also sizes a named text view
 * after binding. ImagePickerWidget does more: CreateEditor copies the picker and image attributes
 * from the property, then chooses between an editable picker layout with a caption and a bare
 * image view. LoadImageAsync then keeps that caption in step with whether an image is present.
 * Every class forwards the standard Android view constructors and the property-based constructors
 * unchanged to its base.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using static Intersoft.Crosslight.Android.Constants;
using Intersoft.Crosslight.Android.Views;
using IOC = Intersoft.Crosslight.Forms;
using IRC = Intersoft.Crosslight;
using ap = Intersoft.Crosslight.Android.v7;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    #region ButtonWidget

    /// <summary>
    /// Adds no behaviour to the base button widget. Every constructor forwards its arguments
    /// unchanged, and no editor layout is overridden.
    /// </summary>
    public class ButtonWidget : Intersoft.Crosslight.Android.Views.ButtonWidget
	{
        public ButtonWidget(Context context)
			: base (context)
		{
		}

        public ButtonWidget(Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

        public ButtonWidget(Context context, IAttributeSet attrs, int defStyle)
			: base (context, attrs, defStyle)
		{
		}

        /// <summary>
        /// Used by the Xamarin.Android runtime when it wraps an existing Java instance. The
        /// ownership value decides how the JNI reference is handled.
        /// </summary>
        public ButtonWidget(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

        public ButtonWidget(Context context, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (context, property, widgetSettings)
		{
		}

        public ButtonWidget(Fragment fragment, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(fragment, property, widgetSettings)
		{
		}
	}

    #endregion

    #region CheckboxWidget

    public class CheckBoxWidget : Intersoft.Crosslight.Android.Views.CheckBoxWidget
	{
		public CheckBoxWidget (Context context)
			: base (context)
		{
		}

		public CheckBoxWidget (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public CheckBoxWidget (Context context, IAttributeSet attrs, int defStyle)
			: base (context, attrs, defStyle)
		{
		}

		public CheckBoxWidget (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

        public CheckBoxWidget(Context context, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (context, property, widgetSettings)
		{
		}

        public CheckBoxWidget(Fragment fragment, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (fragment, property, widgetSettings)
		{
		}

        protected override View CreateEditor()
        {
            // Replaces the base editor with the v7 checkbox layout.
            return base.InflateLayout(Resource.Layout.form_checkbox_widget);
        }
	}

    #endregion

    #region ChildNavigationWidget

    public class ChildNavigationWidget : Intersoft.Crosslight.Android.Views.ChildNavigationWidget
	{
		public ChildNavigationWidget (Context context)
			: base (context)
		{
		}

		public ChildNavigationWidget (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public ChildNavigationWidget (Context context, IAttributeSet attrs, int defStyle)
			: base (context, attrs, defStyle)
		{
		}

		public ChildNavigationWidget (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

        public ChildNavigationWidget(Context context, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (context, property, widgetSettings)
		{
		}

        public ChildNavigationWidget(Fragment fragment, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
            : base(fragment, property, widgetSettings)
		{
		}

        protected override View CreateEditor()
        {
            // Replaces the base editor with the v7 navigation layout.
            return base.InflateLayout(Resource.Layout.form_navigation_widget);
        }
	}

    #endregion

    #region DatePickerWidget

    public class DatePickerWidget : Intersoft.Crosslight.Android.Views.DatePickerWidget
    {
        public DatePickerWidget(Context context)
			: base (context)
		{
		}

        public DatePickerWidget(Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

        public DatePickerWidget(Context context, IAttributeSet attrs, int defStyle)
			: base (context, attrs, defStyle)
		{
		}

        public DatePickerWidget(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

        public DatePickerWidget(Context context, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (context, property, widgetSettings)
		{
		}

        public DatePickerWidget(Fragment fragment, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (fragment, property, widgetSettings)
		{
		}

        public override void ApplyBinding()
        {
            base.ApplyBinding();

            // Returns quietly if the editor is not a ViewGroup or holds no TextView named
            // DatePickerWidget, leaving the layout parameters untouched.
            var lin = this.Editor as ViewGroup;
            if (lin == null)
                return;

            var tv = lin.FindName<TextView>("DatePickerWidget");

            if (tv == null)
                return;

            // Unlike DateTimePickerWidget, this widget finds its text view by name inside the
            // editor rather than through a property of the base class.
            base.DetermineEditorLayoutParams(tv);
        }

        protected override View CreateEditor()
        {
            return base.InflateLayout(Resource.Layout.form_date_picker_widget);
        }
    }

    #endregion

    #region HyperlinkWidget

    public class HyperlinkWidget : Intersoft.Crosslight.Android.Views.HyperlinkWidget
	{
		public HyperlinkWidget (Context context)
			: base (context)
		{
		}

		public HyperlinkWidget (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public HyperlinkWidget (Context context, IAttributeSet attrs, int defStyle)
			: base (context, attrs, defStyle)
		{
		}

		public HyperlinkWidget (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

        public HyperlinkWidget(Context context, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (context, property, widgetSettings)
		{
		}

        public HyperlinkWidget(Fragment fragment, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (fragment, property, widgetSettings)
		{
		}

        protected override View CreateEditor()
        {
            // Replaces the base editor with the v7 hyperlink layout.
            return base.InflateLayout(Resource.Layout.form_hyperlink_widget);
        }
	}

    #endregion

    #region ImagePickerWidget

    public class ImagePickerWidget : Intersoft.Crosslight.Android.Views.ImagePickerWidget
	{
	    /// <summary>
	    /// Caption shown beside the image. It is assigned only on the editable path of
	    /// CreateEditor. The read-only path never sets it, and while it is null LoadImageAsync
	    /// skips caption updates.
	    /// </summary>
	    private TextView _captionTextView;

		public ImagePickerWidget (Context context)
			: base (context)
		{
		}

		public ImagePickerWidget (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public ImagePickerWidget (Context context, IAttributeSet attrs, int defStyle)
			: base (context, attrs, defStyle)
		{
		}

		public ImagePickerWidget (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

        public ImagePickerWidget(Context context, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (context, property, widgetSettings)
		{
		}

        public ImagePickerWidget(Fragment fragment, IOC.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings)
			: base (fragment, property, widgetSettings)
		{
		}

        protected override View CreateEditor()
        {
            // Attributes found on the property replace the current values. A missing attribute
            // leaves any earlier value in place rather than clearing it.
            var attr = this.Property.GetAttribute<IOC.ImagePickerAttribute>();
            if (attr != null)
                ImagePickerAttribute = attr;

            var imgAttr = this.Property.GetAttribute<IOC.ImageAttribute>();
            if (imgAttr != null)
                _imageAttribute = imgAttr;

            // A new bitmap loader delegate is created on each call, replacing any previous one.
            _bitmapLoaderDelegate = new BitmapLoaderDelegate();

            // A missing EditableAttribute counts as editable. For example, AllowEdit set to false
            // yields a plain ImageView as the whole editor, with no caption.
            if (EditableAttribute == null || EditableAttribute.AllowEdit)
            {
                var imagePickerWidget =
                    InflateLayout(Resource.Layout.form_image_picker_widget) as LinearLayout;
                // Both children are looked up by id in the inflated picker layout. They are kept
                // for image loading and caption updates.
                _imageView = imagePickerWidget.FindViewById<ImageView>(Resource.Id.IndependentImageView);
                _captionTextView = imagePickerWidget.FindViewById<TextView>(Resource.Id.ImagePickerCaption);
                return imagePickerWidget;
            }

            // Read-only path: the inflated image view is both the stored image view and the
            // returned editor.
            _imageView = InflateLayout(Resource.Layout.imagewidget) as ImageView;
            return _imageView;
        }

        public override void LoadImageAsync(object imageSource)
        {
            // Image loading is left to the base class. This override only sets the caption text
            // once that call returns.
            base.LoadImageAsync(imageSource);

            var tv = _captionTextView;

            if (tv != null)
            {
                // A null source means there is no image yet, so the add caption is shown. Any
                // other source shows the edit caption. Each caption is looked up from the image
                // attribute's text and key, with the view model cast to ISupportLocalization (null
                // if it does not implement it). A null or empty result falls back to the fixed
                // English text.
                if (imageSource == null)
                {
                    var caption = AndroidUtility.GetResourceString(
                        this.ViewModel as IRC.ISupportLocalization, this._imageAttribute.AddCaption, this._imageAttribute.AddCaptionKey);
                    tv.Text = string.IsNullOrEmpty(caption) ? "Add Image" : caption;
                }
                else
                {
                    var caption = AndroidUtility.GetResourceString(
                        this.ViewModel as IRC.ISupportLocalization, this._imageAttribute.EditCaption, this._imageAttribute.EditCaptionKey);
                    tv.Text = string.IsNullOrEmpty(caption) ? "Edit" : caption;
                }
            }
        }
    }

    #endregion
}
