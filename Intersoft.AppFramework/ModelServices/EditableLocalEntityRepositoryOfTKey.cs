using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Provides the base implementation for a data repository that manages an editable entity collection with local storage.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    /// <typeparam name="TKey">The type of the entity key.</typeparam>
    public class EditableLocalEntityRepository<TEntity, TKey> : EditableLocalEntityRepository<TEntity>, IEditableEntityRepository<TEntity, TKey>
        where TEntity : class, IEntity, new()
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditableLocalEntityRepository&lt;TEntity, TKey&gt;"/> class.
        /// </summary>
        public EditableLocalEntityRepository()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EditableLocalEntityRepository&lt;TEntity, TKey&gt;"/> class with a specialized <see cref="IEntityContainer"/>.
        /// </summary>
        /// <param name="entityContainer">The <see cref="IEntityContainer"/> that this model container manages.</param>
        public EditableLocalEntityRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        /// <inheritdoc />
        public virtual TEntity GetSingle(TKey key)
        {
            // The key is boxed so the call binds to the object-key overload on the base class
            // rather than recursing into this typed overload.
            return GetSingle((object)key);
        }

        /// <inheritdoc />
        public virtual Task<TEntity> GetSingleAsync(TKey key)
        {
            // Casting to object routes the call to the base overload; without it this method would
            // call itself indefinitely.
            return GetSingleAsync((object)key);
        }

        /// <inheritdoc />
        public virtual Task<TEntity> GetSingleAsync(TKey key, string[] includes)
        {
            // The includes array is passed through unchanged, so a null value reaches the base
            // overload as is.
            return GetSingleAsync((object)key, includes);
        }
    }
}
