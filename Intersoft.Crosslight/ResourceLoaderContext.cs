#region Imports

using System.Collections.Generic;

using System.Threading;

#endregion

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Provides default implementation for a resource loader context object.
    /// </summary>
    public class ResourceLoaderContext : IResourceLoaderContext
    {
        /// <summary>
        /// Initializes a new instance of the ResourceLoaderContext class.
        /// </summary>
        public ResourceLoaderContext()
        {}
        /// <summary>
        /// Initializes a new instance of the ResourceLoaderContext class.
        /// </summary>
        /// <param name="url">Specifies the URI of the resource.</param>
        /// <param name="userData">Specifies the user-defined data.</param>
        /// <param name="cancellationToken">Specifies the cancellation token source of the load operation.</param>
        public ResourceLoaderContext(string url, object userData, CancellationTokenSource cancellationToken)
        {
			Url = url;
			UserData = userData;
			// The source is stored as given, not linked to a new one, so cancelling it also
			// cancels whoever else holds it.
			CancellationToken = cancellationToken;
        }

        /// <summary>
        /// Gets the URL of the resource.
        /// </summary>
        public string Url
        {
            get;
            // Internal setter keeps the address fixed for outside callers once the context is
            // built; only this assembly, such as CopyFrom, can change it.
            internal set;
        }

        /// <summary>
        /// Gets the CancellationToken of this resource load operation.
        /// </summary>
        public CancellationTokenSource CancellationToken
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the user-defined data.
        /// </summary>
        public object UserData
        {
            // Stored as given; a null here stays null, and no copy of the object is made.
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets custom web request headers to append to the web request.
        /// <remarks>This has no effect on local files and embedded resources.</remarks>
        /// </summary>
        public IDictionary<string, string> Headers { get; set; }
    }
}
