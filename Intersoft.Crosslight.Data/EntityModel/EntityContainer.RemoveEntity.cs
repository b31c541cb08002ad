using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// The part of the entity container that takes an entity out of it.
    /// </summary>
    public partial class EntityContainer
    {
        /// <summary>
        /// Removes the entity from the container: it is no longer found by its keys and no longer belongs to the container.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public void RemoveEntity(IEntity entity)
        {
            if (entity == null)
                return;

            Dictionary<String, IEntity> container = this.GetContainer(entity.EntityAspect.EntityType);
            String key = entity.EntityAspect.EntityKeysValue;

            IEntity found;
            if (container.TryGetValue(key, out found) && ReferenceEquals(found, entity))
                container.Remove(key);

            if (ReferenceEquals(entity.EntityContainer, this))
                entity.EntityContainer = null;

            entity.EntityAspect.EntityState = EntityState.Detached;
        }
    }
}
