using System.Collections;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Represents a generic entity contract.
    /// </summary>
    public interface IEntity : ITrackChanges
    {
        /// <summary>
        /// Gets the current values.
        /// </summary>
        /// <value>The current values.</value>
        Dictionary<EntityProperty, object> CurrentValues { get; }
        /// <summary>
        /// Gets the entity aspect.
        /// </summary>
        /// <value>The entity aspect.</value>
        EntityAspect EntityAspect { get; }
        /// <summary>
        /// Gets or sets the entity container.
        /// </summary>
        /// <value>The entity container.</value>
        IEntityContainer EntityContainer { get; set; }
        /// <summary>
        /// Gets the original values.
        /// </summary>
        /// <value>The original values.</value>
        Dictionary<EntityProperty, object> OriginalValues { get; }
        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>The owner.</value>
        IList Owner { get; set; }

        /// <summary>
        /// Gets the key values.
        /// </summary>
        /// <returns>An enumeration of key values.</returns>
        IEnumerable<object> GetKeyValues();
        /// <summary>
        /// Gets the value for the specified entity.
        /// </summary>
        /// <param name="property">Property of an entity.</param>
        /// <returns>Value of the property.</returns>        
        object GetValue(EntityProperty property);
        /// <summary>
        /// Merges the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void Merge(IEntity entity);
        /// <summary>
        /// Merges the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="mergeStrategy">The merge strategy.</param>
        void Merge(IEntity entity, MergeStrategy mergeStrategy);
        /// <summary>
        /// Raises the property changed for the specified propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        void RaisePropertyChanged(string propertyName);
        /// <summary>
        /// Sets the value of the given property; it is the write counterpart of GetValue and uses
        /// the same EntityProperty key as CurrentValues and OriginalValues.
        /// </summary>
        void SetValue(EntityProperty property, object value);
    }
}
