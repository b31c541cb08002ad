/*
 * Shows an image bound to a view-model property as an Android form editor, and opens a picker
 * dialog when the user taps it. CreateEditor must run before ApplyBinding, because it reads the
 * image attributes and inflates the view that ApplyBinding sizes, binds and wires for clicks. A
 * click lets an optional view-model command adjust an activation parameter, which then decides
 * whether the default dialog appears. ImageSource reads and writes the bound value on the view
 * model's item, and Dispose unhooks the click handler and cancels a pending load.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Provider;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Forms;
using Java.IO;
using Activity = Android.App.Activity;
using Orientation = Android.Content.Res.Orientation;
using Environment = Android.OS.Environment;

namespace Intersoft.Crosslight.Android.Views
{
	/// <summary>
	/// Android specifik implementation of the <see cref="Intersoft.Crosslight.Forms.ImagePickerWidget"/> class.
	/// </summary>
	public class ImagePickerWidget : FormComponentBase
	{
		#region Constructors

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

		public ImagePickerWidget (Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
			: base (context, property, widgetSettings)
		{
		}
        
		public ImagePickerWidget (global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
			: base (fragment, property, widgetSettings)
		{
		}

		#endregion Constructors

		#region Properties

        /// <summary>
        /// Created in ApplyBinding; the ImageSource setter uses it to load values that are not
        /// bitmaps straight into the view.
        /// </summary>
        private ImageLoader _imageLoader;
        protected BitmapLoaderDelegate _bitmapLoaderDelegate;
        protected ImagePickerAttribute ImagePickerAttribute { get; set; }
        /// <summary>
        /// Replaced on every GetImageAsync call, so Dispose can cancel only the most recent load.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Set by CreateImageSaveDirectory only when an activity can handle the image capture
        /// intent; otherwise it stays null.
        /// </summary>
        private Java.IO.File _imageSaveDirectory;
        /// <summary>
        /// Rebuilt by every LoadImageAsync call and handed to the image view in ApplyBinding.
        /// </summary>
        private ImageSettings _imageSettings;

        protected ImageView _imageView;
        protected ImageAttribute _imageAttribute;

        public object ImageSource
        {
            get
            {
                // An empty string is returned as null, so callers treat it the same as having no
                // image.
                object imageSource = null;
                if (ViewModel.Item != null)
                {
                    imageSource = ViewModel.Item.GetPropertyPathValue(ValueBinding);

                    if (imageSource is string && string.IsNullOrEmpty(imageSource.ToString()))
                        return null;
                }
                return imageSource;
            }
            set
            {
                try
                {
                    // A Bitmap is stored as a byte array, so the bound property receives bytes
                    // rather than the bitmap object.
                    if (value as Bitmap != null)
                    {
                        var imageByteArray = (value as Bitmap).ToByteArray();
                        ViewModel.Item.SetPropertyPathValue(ValueBinding, imageByteArray);
                    }
                    else
                    {
                        // Other values, such as a path or URI, are loaded into the view with the
                        // placeholder and then stored unchanged.
                        _imageLoader.LoadDirectAsync(_imageView, value, _imageAttribute.Placeholder, new ImageLoaderSettings());
                        ViewModel.Item.SetPropertyPathValue(ValueBinding, value);
                    }
                }
                catch (ArgumentException) { }

                LoadImageAsync(value);
            }
        }

        #endregion Properties

        #region Methods

        public override void ApplyBinding()
        {
            if (_imageView != null)
            {
                _imageLoader = new ImageLoader();
                if (!string.IsNullOrEmpty(_imageAttribute.Placeholder))
                    _imageView.SetPropertyValue(BindableProperties.ImagePlaceholderProperty, _imageAttribute.Placeholder);

                // This must come before the settings are pushed to the view, because
                // LoadImageAsync is what builds _imageSettings; swapping the two would pass stale
                // or null settings.
                LoadImageAsync(ImageSource);

                _imageView.SetPropertyValue(UIProperties.ImageSettingsProperty, _imageSettings);

                // Keeps the view's image in step with the bound value path; registering the
                // binding ties it to this view context.
                var imageSourceBinding = _imageView.SetBinding(BindableProperties.ImageProperty, ValueBinding);
                BindingManager.Register(GetViewContext(), imageSourceBinding);

                // The tap handler is attached only when some app handles the image capture intent,
                // so on devices without one the image cannot be tapped.
                var intent = new Intent(MediaStore.ActionImageCapture);
                if (AndroidUtility.IsHandlingIntentAvailable(this.Context, intent))
                {
                    CreateImageSaveDirectory();
                    var showDialog = true;
                    // A missing EditableAttribute counts as editable; only an explicit AllowEdit
                    // of false suppresses the dialog.
                    if (EditableAttribute != null)
                    {
                        if (!EditableAttribute.AllowEdit)
                        {
                            showDialog = false;
                        }
                    }
                    if (showDialog)
                    {
                        _imageView.Click += ImageViewOnClick;
                    }
                }

                View = _imageView;
            }
        }

        protected override void ApplyEditorUIMetadata (UIEditorDefinition editorDefinition)
        {
            base.ApplyEditorUIMetadata (editorDefinition);

            // Only ImageAppearanceAttribute metadata is applied here, and only its alpha; other
            // appearance types fall through to the base handling.
            var imageAppearanceMetadata = editorDefinition.AppearanceMetadata as ImageAppearanceAttribute;
            if (imageAppearanceMetadata != null)
            {
                if (_imageView != null)
                {
                    _imageView.SetAlpha (imageAppearanceMetadata.Alpha);
                }
            }
        }

		protected override View CreateEditor ()
		{
			// Read-only properties get the plain image layout, while everything else gets the
			// picker layout; both are cast to ImageView.
			var imagePickerAttribute = Property.GetAttribute<ImagePickerAttribute>();
			ImagePickerAttribute = imagePickerAttribute;
			_imageAttribute = Property.GetAttribute<ImageAttribute>();
            _bitmapLoaderDelegate = new BitmapLoaderDelegate();

		    if (EditableAttribute != null)
		    {
		        if (!EditableAttribute.AllowEdit)
		        {
		            _imageView = this.InflateLayout(Resource.Layout.imagewidget) as ImageView;
		            return _imageView;
		        }
		    }

		    _imageView = this.InflateLayout(Resource.Layout.imagepickerwidget) as ImageView;
            return _imageView;
		}
        /// <summary>
        /// The folder is named after the invariant-culture text of the application's label resource
        /// id and sits under external storage. Mkdirs also creates any missing parent folders. When
        /// the context is not an Activity, nothing is created.
        /// </summary>
        private void CreateImageSaveDirectory()
        {
            var activity = this.Context as Activity;
            if (activity != null)
            {
                _imageSaveDirectory = new Java.IO.File(Environment.ExternalStorageDirectory, activity.ApplicationContext.ApplicationInfo.LabelRes.ToString(CultureInfo.InvariantCulture));
                if (!_imageSaveDirectory.Exists())
                {
                    _imageSaveDirectory.Mkdirs();
                }
            }
        }

		/// <summary>
		/// Unhooking the click before dropping the view keeps the view from holding this widget
		/// through its event.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (_imageView != null)
			{
				_imageView.Click -= ImageViewOnClick;				
			}

			if (_cancellationTokenSource != null)
			{
				_cancellationTokenSource.Cancel();

			}
			_imageView = null;

			base.Dispose (disposing);
		}

		private void GetImageAsync (string uri)
		{
			var imageLoaderService = ServiceProvider.GetService<IImageLoaderService> ();
			if (imageLoaderService != null) {
				// A new token source is created for each load, which replaces the previous
				// reference.
				_cancellationTokenSource = new CancellationTokenSource ();
				imageLoaderService.LoadImageAsync (uri, _imageAttribute.Placeholder, _imageView, _bitmapLoaderDelegate, null, _cancellationTokenSource);
			}
		}

		private void ImageViewOnClick (object sender, EventArgs eventArgs)
		{
            var activity = this.Context as Activity;
		    
            if (activity != null)
            {
                // The attribute is read again on every click, so the values passed to the command
                // and the dialog are current.
                var imagePickerAttribute = Property.GetAttribute<ImagePickerAttribute>();
                ImagePickerAttribute = imagePickerAttribute;
                
                // Drops focus from whichever view holds it before the command runs or the dialog
                // opens.
                if (activity.CurrentFocus != null)
                {
                    activity.CurrentFocus.ClearFocus();
                }

                var imagePickerActivateParameter = new ImagePickerActivateParameter();

	            // The command receives the same parameter object and may change UseDefaultPicker
	            // or CustomCommands, which are read below; a command that cannot execute leaves
	            // the parameter untouched.
	            if (ImagePickerAttribute != null && !string.IsNullOrEmpty (ImagePickerAttribute.ActivateCommand))
	            {
	                var propertyPathValue = ViewModel.GetPropertyPathValue(ImagePickerAttribute.ActivateCommand);
	                var command = propertyPathValue as ICommand;

	                if (command != null && command.CanExecute(imagePickerActivateParameter))
                            command.Execute(imagePickerActivateParameter);
	            }

	            if (imagePickerActivateParameter.UseDefaultPicker)
	            {
	                var fragmentManager = AndroidUtility.GetFragmentManager(base.Context);

	                // Without a fragment manager, nothing is shown.
	                if (fragmentManager != null)
	                {
	                    var dialog = new ImagePickerDialogFragment (base.ViewModel, imagePickerActivateParameter.CustomCommands, ValueBinding, Property, ImagePickerAttribute, _imageAttribute);
	                    dialog.Show(fragmentManager, null);
	                }
	            }
            }
        }

        /// <summary>
        /// Despite its name, this method works synchronously and loads no image: it sizes the view,
        /// picks a scale type and builds the corner settings. Only positive pixel sizes override
        /// the layout, so a width or height of 0 keeps the inflated layout's value.
        /// </summary>
        public virtual void LoadImageAsync(object imageSource)
        {
			var displayMetric = this.Resources.DisplayMetrics;
            var width = ConversionUtility.ConvertToPixels(_imageAttribute.Width, displayMetric);
            var height = ConversionUtility.ConvertToPixels(_imageAttribute.Height, displayMetric);

            if (width > 0)
            {
                _imageView.LayoutParameters.Width = width;
            }
            if (height > 0)
            {
                _imageView.LayoutParameters.Height = height;
            }

            if (Property.Section.Style == SectionLayoutStyle.TwoPane)
            {
            }
            else
            {
                // Alignments other than Left and Right leave the layout's scale type in place.
                if (_imageAttribute.HorizontalAlignment == ControlHorizontalAlignment.Left)
                {
                    _imageView.SetScaleType(ImageView.ScaleType.FitStart);
                }
                else if (_imageAttribute.HorizontalAlignment == ControlHorizontalAlignment.Right)
                {
                    _imageView.SetScaleType(ImageView.ScaleType.FitEnd);
                }
            }

            _imageSettings = new ImageSettings();
            if (_imageAttribute.UseCircleMask)
            {
                // The larger side is used as the corner radius, which rounds the corners fully.
                // For example, width 120 and height 80 give a radius of 120.
                _imageSettings.CornerRadius = (height > width) ? height : width;
            }
            else
            {
                _imageSettings.CornerRadius = 0f;
            }
        }
        #endregion Methods
    }
}
