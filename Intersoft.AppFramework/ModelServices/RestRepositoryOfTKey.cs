using System.Threading.Tasks;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.RestClient;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Describes an object that exposes multiple methods to query and manipulate a resource.
    /// </summary>
    /// <typeparam name="TEntity">The type of the resource.</typeparam>
    /// <typeparam name="TKey">The type of the resource's key.</typeparam>
    public class RestRepository<TEntity, TKey> : RestRepository<TEntity>,
        IAsyncDataRepository<TEntity, TKey>
        where TEntity : class
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RestRepository&lt;TEntity,TKey&gt;"/> repository class.
        /// </summary>
        public RestRepository()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RestRepository&lt;TEntity,TKey&gt;"/> repository class.
        /// </summary>
        /// <param name="baseUrl">The base URL for the service.</param>
        public RestRepository(string baseUrl)
            : base(baseUrl)
        {
        }

        /// <summary>
        /// Gets a resource by a given key, based on server-side operation SingleEntity.
        /// </summary>
        /// <param name="key">The value of the key,</param>
        /// <returns>The resource.</returns>
        public virtual Task<TEntity> GetSingleAsync(TKey key)
        {
            // Passing null for the includes means no references are requested beyond the resource
            // itself.
            return GetSingleAsync(key, null);
        }

        /// <summary>
        /// Gets a resource by a given key, based on server-side operation SingleEntity.
        /// </summary>
        /// <param name="key">The value of the key,</param>
        /// <param name="includes">The included references.</param>
        /// <returns>The resource.</returns>
        public virtual Task<TEntity> GetSingleAsync(TKey key, string[] includes)
        {
            // The cast to the single-argument base class, with the key boxed to object, makes this
            // call the base overload rather than recursing into this method, since both take a key
            // and an includes array.
            return ((RestRepository<TEntity>)this).GetSingleAsync((object)key, includes);
        }
    }
}
