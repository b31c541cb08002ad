using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
	/// <summary>
	/// Displays a UI that only contains a list view, and hence can easily present a list to the user.
	/// This fragment could be used whenever there is a choice of items. For example, selecting a list off maps, or selecting a contact from the contacts list.
	/// </summary>
	/// <typeparam name="TViewModel">The associated view-model type of the fragment.</typeparam>
	/// <typeparam name="TModel">The model type represented by the view-model.</typeparam>
	public abstract class ListFragment<TViewModel, TModel> : ListFragment<TViewModel>, IItemViewModelBinder<TViewModel, TModel>, IItemViewModelBinder
		where TViewModel : class, IListViewModel
		where TModel : class
	{
		#region Fields

		private ImageLoader imageLoader;

		#endregion

		#region Properties

		/// <summary>
		/// Created lazily on first use, so fragments that never load images allocate no loader; one
		/// instance is then shared by every row of this fragment.
		/// </summary>
		private ImageLoader ImageLoader
		{
			get
			{
				if (imageLoader == null)
					imageLoader = new ImageLoader();

				return imageLoader;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Loads the specified image into the specified image view, parsing the specified image source in the proper format automatically.
		/// </summary>
		/// <param name="imageView">The image view to hold the image.</param>
		/// <param name="imageSource">
		/// A supported source to load the image. This can be a URI (for example, "file:///…", "content://…", "res://…",
		/// "asset://…", etc.), a stream, a file, an Android resource id, an embedded resource, a datasource URI (for example,
		/// "phoneapp://photos/119" where 'phoneapp' is an alias name specified within the project settings), or a model instance.
		/// </param>
		/// <param name="imagePlaceholder">The placeholder image to display on loading. This parameter can be null (default).</param>
		protected void LoadImageAsync(global::Android.Widget.ImageView imageView, object imageSource, string imagePlaceholder = null)
		{
			// A fresh settings object is built per call, so the loader never holds a reference to
			// the fragment's own settings; later changes to those settings apply only to
			// subsequent loads.
			var settings = new ImageLoaderSettings();
			// When the fragment has no settings, the loader receives the defaults of a new
			// ImageLoaderSettings instead of null.
			if (this.ImageLoaderSettings != null)
			{
				// Only these four values are carried over; any other member of the fragment's
				// settings is not passed to the loader.
				settings.AnimateOnLoad = this.ImageLoaderSettings.AnimateOnLoad;
				settings.CacheExpirationPolicy = this.ImageLoaderSettings.CacheExpirationPolicy;
				settings.CacheToDisk = this.ImageLoaderSettings.CacheToDisk;
				settings.CacheToMemory = this.ImageLoaderSettings.CacheToMemory;
			}
			ImageLoader.LoadAsync(imageView, imageSource, imagePlaceholder, settings);
		}

		/// <summary>
		/// Performs the view holder data binding here. This method should not be called by the developers directly.
		/// </summary>
		/// <param name="viewHolder">The holding ListItemViewHolder instance for the data binding.</param>
		/// <param name="viewModel">The view-model instance provide the data context to be bound.</param>
		/// <param name="model">The model instance provide the data source to be bound.</param>
		public virtual void PerformBinding(ListItemViewHolder viewHolder, TViewModel viewModel, TModel model)
		{

		}

		void IItemViewModelBinder.PerformBinding(ListItemViewHolder viewHolder, IViewModel viewModel, object model)
		{
			// The non-generic binder entry point narrows with 'as', so a view-model or model of
			// another type arrives as null rather than throwing; overrides must handle null
			// arguments.
			this.PerformBinding(viewHolder, viewModel as TViewModel, model as TModel);
		}

		#endregion
	}
}
