using System.Threading;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Represents a context object indicating an ongoing image loader operation, or an errored operation.
    /// </summary>
    public class ImageLoaderContext : ResourceLoaderContext, IImageLoaderContext
    {
        /// <summary>
        /// Initializes a new instance of the ImageLoaderContext class.
        /// </summary>
        public ImageLoaderContext()
        {}

        /// <summary>
        /// Initializes a new instance of the ImageLoaderContext class.
        /// </summary>
        /// <param name="url">Specifies the URI of the resource.</param>
        /// <param name="userData">Specifies the user-defined data.</param>
        /// <param name="cancellationToken">Specifies the cancellation token source of the load operation.</param>
        public ImageLoaderContext(string url, object userData, CancellationTokenSource cancellationToken)
            : base(url, userData, cancellationToken)
        { }

        /// <summary>
        /// Copies references only: the header dictionary and cancellation source end up shared with
        /// the source context, so changes through either context show in both.
        /// </summary>
        public void CopyFrom(IResourceLoaderContext context)
        {
            // Cache, PlaceholderImage and Settings are not part of IResourceLoaderContext, so they
            // keep their current values here.
            Url = context.Url;
            UserData = context.UserData;
            CancellationToken = context.CancellationToken;
            Headers = context.Headers;
        }

        /// <summary>
        /// Gets the cache info object of the image.
        /// </summary>
        public ResourceCacheItem Cache
        {
            get;
            // Internal setter means only this assembly fills in the cache details; outside callers
            // only read them.
            internal set;
        }

        /// <summary>
        /// Gets the URI of the placeholder image.
        /// </summary>
        public string PlaceholderImage
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the settings used to perform this image loader operation.
        /// </summary>
        public ImageLoaderSettings Settings
        {
            get;
            internal set;
        }
    }
}
