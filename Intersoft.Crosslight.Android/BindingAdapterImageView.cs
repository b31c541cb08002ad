using System;
using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents a <see cref="Intersoft.Crosslight.Android.ControlBindingAdapterBase{T}"/> class that handles the <see cref="global::Android.Widget.ImageView"/> data-binding operations.
    /// </summary>
    /// <typeparam name="T">The <c>Type</c> of the target image view.</typeparam>
    public class ImageViewBindingAdapter<T>
        : ControlBindingAdapterBase<T> where T : global::Android.Widget.ImageView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageViewBindingAdapter"/>.
        /// </summary>
        public ImageViewBindingAdapter()
        {
            // Image, image source and image loader context are the bindable properties; the rest
            // of the work goes to ImageViewBindingAdapterContext.
            AddSupportedProperty(Crosslight.BindableProperties.ImageProperty);
            AddSupportedProperty(Crosslight.BindableProperties.ImageSourceProperty);
            AddSupportedProperty(Crosslight.BindableProperties.ImageLoaderContextProperty);
        }

        /// <summary>
        /// Shared by every ImageView subtype bound through this generic adapter, including
        /// RoundedImageView.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new ImageViewBindingAdapterContext();
        }
    }

    /// <summary>
    /// Represents a <see cref="Intersoft.Crosslight.Android.ImageViewBindingAdapter{T}"/> class that handles the <see cref="global::Android.Widget.ImageView"/> data-binding operations.
    /// </summary>
    public class ImageViewBindingAdapter : ImageViewBindingAdapter<global::Android.Widget.ImageView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageViewBindingAdapter"/>.
        /// </summary>
        public ImageViewBindingAdapter()
        {
        }
    }

    /// <summary>
    /// Defines a <see cref="Intersoft.Crosslight.Android.ImageViewBindingAdapter{T}"/> class that handles the <see cref="RoundedImageView"/> data-binding operations.
    /// </summary>
    public class RoundedImageViewBindingAdapter
        : ImageViewBindingAdapter<RoundedImageView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RoundedImageViewBindingAdapter"/>.
        /// </summary>
        public RoundedImageViewBindingAdapter()
        {
        }
    }
}
