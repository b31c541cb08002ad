/*
 * Binds images to an ImageView, which is either the object itself or the view supplied by an
 * IImageControl. Reads of Image return the view's drawing cache. Writes of ImageSource or Image
 * start an asynchronous ImageLoader load unless the widget's DelayBinding property is true. Both
 * writes gather the same inputs: a placeholder, loader settings that default to caching on disk
 * and in memory, and image settings that a RoundedImageView fills with its corner radius when none
 * are set. Objects that resolve to no ImageView fall through to the base context.
 */
using System.Windows;
using Android.Widget;
using Android.Views;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class ImageViewBindingAdapterContext : ViewBindingAdapterContext
    {
        public override object GetValue(object obj, BindableProperty property)
        {
            var widget = ResolveImageView(obj);

            if (widget != null && property == BindableProperties.ImageProperty)
            {
                // Passing false requests the drawing cache without auto-scaling.
                return widget.GetDrawingCache(false);
            }

            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            var widget = ResolveImageView(obj);

            if (widget != null && property == BindableProperties.ImageSourceProperty)
            {
                // A missing DelayBinding value counts as false, so the load goes ahead; when it is
                // true, no load starts here.
                var delayBinding = false;

                var cValue = widget.GetPropertyValue(UIProperties.DelayBindingProperty);

                if (cValue != null)
                    delayBinding = (bool)cValue;

                if (!delayBinding)
                {
                    string imagePlaceholder = widget.GetPropertyValue<string>(BindableProperties.ImagePlaceholderProperty);

                    var imageLoaderSettings = widget.GetPropertyValue(BindableProperties.ImageLoaderSettingsProperty) as ImageLoaderSettings;

                    if (imageLoaderSettings == null)
                        imageLoaderSettings = new ImageLoaderSettings() { CacheToDisk = true, CacheToMemory = true };

                    ImageSettings imageSettings = widget.GetPropertyValue(UIProperties.ImageSettingsProperty) as ImageSettings;

                    // Explicit ImageSettings take precedence. A RoundedImageView supplies its
                    // CornerRadius only when none are set, and other views pass null settings to
                    // the loader.
                    if (imageSettings == null && widget is RoundedImageView)
                    {
                        imageSettings = new ImageSettings() { CornerRadius = (widget as RoundedImageView).CornerRadius };
                    }

                    ImageLoader loader = new ImageLoader(imageSettings);

                    // The raw bound value goes to LoadAsync unchanged. This branch returns false
                    // while the Image branch below returns true, which is the only difference
                    // between the two branches.
                    loader.LoadAsync(widget, value, imagePlaceholder, imageLoaderSettings);
                }

                return false;
            }
            else if (widget != null && property == BindableProperties.ImageProperty)
            {
                var delayBinding = false;

                var cValue = widget.GetPropertyValue(UIProperties.DelayBindingProperty);

                if (cValue != null)
                    delayBinding = (bool)cValue;

                if (!delayBinding)
                {
                    string imagePlaceholder = widget.GetPropertyValue<string>(BindableProperties.ImagePlaceholderProperty);

                    var imageLoaderSettings = widget.GetPropertyValue(BindableProperties.ImageLoaderSettingsProperty) as ImageLoaderSettings;

                    if (imageLoaderSettings == null)
                        imageLoaderSettings = new ImageLoaderSettings() { CacheToDisk = true, CacheToMemory = true };

                    ImageSettings imageSettings = widget.GetPropertyValue(UIProperties.ImageSettingsProperty) as ImageSettings;

                    if (imageSettings == null)
                    {
                        if (widget is RoundedImageView)
                            imageSettings = new ImageSettings() { CornerRadius = (widget as RoundedImageView).CornerRadius };
                    }

                    ImageLoader loader = new ImageLoader(imageSettings);

                    loader.LoadAsync(widget, value, imagePlaceholder, imageLoaderSettings);
                }

                return true;
            }

            return base.SetValue(obj, property, value);
        }

        /// <summary>
        /// Returns the object itself when it is an ImageView, otherwise the view from
        /// IImageControl.GetImageView. It returns null for anything else, so callers defer to the
        /// base context.
        /// </summary>
        private ImageView ResolveImageView(object obj)
        {
            ImageView widget = obj as ImageView;

            if (widget == null)
            {
                var iControl = obj as IImageControl;

                if (iControl != null)
                {
                    widget = iControl.GetImageView();
                }
            }

            return widget;
        }
    }
}
