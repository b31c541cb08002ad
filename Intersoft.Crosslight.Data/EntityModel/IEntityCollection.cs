using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Represents a contract for strongly typed collection of entities.
    /// </summary>
    public interface IEntityCollection : IList, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the owner.
        /// </summary>
        /// <value>The owner of this entity collection.</value>
        IEntity Owner { get; }

        /// <summary>
        /// Determines whether this collection contains the specified entity.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>Value indicating whether this collection contains the specified entity.</returns>
        bool ContainsEntity(IEntity entity);
    }    
}
