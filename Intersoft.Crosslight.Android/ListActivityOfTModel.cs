/*
 * Adds typed per-item binding and an image-loading helper to the list activity. The binder
 * interface's untyped PerformBinding forwards to a virtual typed overload that subclasses
 * override. LoadImageAsync sends every request through one lazily created ImageLoader.
 */
using Android.Content;
using Android.OS;
using Android.Widget;


namespace Intersoft.Crosslight.Android
{
    public abstract class ListActivity<TViewModel, TModel> : ListActivity<TViewModel>, IItemViewModelBinder<TViewModel, TModel>
        where TViewModel : class, IListViewModel
        where TModel : class
    {
        private ImageLoader imageLoader;

        /// <summary>
        /// Built on first access and reused afterwards, so all image loads from this activity go
        /// through one loader instance.
        /// </summary>
        private ImageLoader ImageLoader
        {
            get
            {
                if (imageLoader == null)
                {
                    imageLoader = new ImageLoader();
                }
                return imageLoader;
            }
        }

        /// <summary>
        /// Loads image file to ImageView, using the given settings and placeholder image.
        /// </summary>
        /// <param name="imageView">The ImageView instance.</param>
        /// <param name="imageSource">The source of the image to be loaded.</param>
        /// <param name="imagePlaceholder">The placeholder image.</param>
        protected void LoadImageAsync(ImageView imageView, object imageSource, string imagePlaceholder = null)
        {
            // A new settings object is made on each call. When ImageLoaderSettings is null, the
            // constructor defaults apply; otherwise only the four options below are copied.
            var settings = new ImageLoaderSettings();

            if (ImageLoaderSettings != null)
            {
                settings.AnimateOnLoad = ImageLoaderSettings.AnimateOnLoad;
                settings.CacheExpirationPolicy = ImageLoaderSettings.CacheExpirationPolicy;
                settings.CacheToDisk = ImageLoaderSettings.CacheToDisk;
                settings.CacheToMemory = ImageLoaderSettings.CacheToMemory;
            }

            ImageLoader.LoadAsync(imageView, imageSource, imagePlaceholder, settings);
        }

        public virtual void PerformBinding(ListItemViewHolder viewHolder, TViewModel viewModel, TModel model)
        {
        }

        void IItemViewModelBinder.PerformBinding(ListItemViewHolder viewHolder, IViewModel viewModel, object model)
        {
            // The as casts give null instead of throwing when an argument has another type, so an
            // override must handle a null view model or model.
            PerformBinding(viewHolder, viewModel as TViewModel, model as TModel);
        }
    }
}
