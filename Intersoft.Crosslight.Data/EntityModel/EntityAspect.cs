using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
	/// <summary>
    /// Represents An Entity's Aspect.
	/// </summary>
	public class EntityAspect
	{
        /// <summary>
        /// Gets/Sets the offset sync time of the stored entity.
        /// </summary>
        public TimeSpan? OffsetSyncTime { get; set; }

        /// <summary>
        /// Gets/Sets a value that indicates whether the stored entity is locked.
        /// </summary>
        public bool IsLocked { get; set; }

        /// <summary>
        /// Gets the entity aspect corresponds to.
        /// </summary>
        public IEntity Entity { get; internal set; }

        /// <summary>
        /// Gets the container that contains the Entity.
        /// </summary>
        public IEntityContainer EntityContainer
        {
            get { return Entity != null ? Entity.EntityContainer : null; }
        }

        /// <summary>
        /// Gets the metadata about the aspect's entity.
        /// </summary>
        internal EntityMetadata Metadata
        {
            get
            {
                // Looked up once and cached for the aspect's lifetime.
                if (_metadata == null)
                    _metadata = EntityMetadataStore.GetEntityMetadata(EntityType);
                return _metadata;
            }
        }

        /// <summary>
        /// Gets the entity Keys with the associated values.
        /// </summary>
        public Dictionary<EntityProperty, object> EntityKeys
        {
            get
            {
                Type entityType = EntityType;
                return entityType != null ? entityType.GetKeyValues(Entity) : null;
            }
        }

        internal string EntityKeysValue
        {
            // Key values joined in dictionary order, for example keys 5 and "A" give "5,A".
            get { return string.Join(",", EntityKeys.Values.Select(o => o.ToString()).ToArray()); }
        }

        /// <summary>
        /// Gets or sets the state of the Entity being tracked.
        /// </summary>
        public EntityState EntityState
        {
            get { return _entityState; }
            set
            {
                if (_entityState != value)
                {
                    _entityState = value;
                    // Fires only when the state actually changes, so assigning the same state
                    // never touches IsDeleted or ModifiedDate.
                    OnEntityStatePropertyChanged(_entityState, value);
                }
            }
        }

        /// <summary>
        /// Gets the type of the entity that is being tracked by the aspect.
        /// </summary>
        public Type EntityType
        {
            get
            {
                // Cached on first access; stays null while no entity is set.
                if (_type == null && Entity != null)
                    _type = Entity.GetType();
                return _type;
            }
        }

        /// <summary>
        /// Gets/Sets a value indicating whether the entity is marked as deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets/Sets the record's last sync date i.e. with the external sync datastore if any.
        /// </summary>
        public DateTime? LastSyncDate { get; set; }

        /// <summary>
        /// Gets/Sets the record's modified date.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Gets/Sets the resource name.
        /// </summary>
        public string ResourceName { get; set; }

        /// <summary>
        /// Gets/Sets the synchronization state of the specified entity.
        /// </summary>
        public EntitySynchronizationState SynchronizationState
        {
            get
            {
                // Parsed lazily from the JSON held in the entity's sync-state property and then
                // cached, so later edits to that property are not seen. An empty value leaves the
                // state null and is re-read on the next access.
                if (_syncState == null)
                {
                    EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(EntityType);
                    if (metadata != null && !string.IsNullOrEmpty(metadata.SynchronizationStatePropertyName))
                    {
                        string state = (string)Entity.GetValue(metadata.SynchronizationStateProperty);
                        if (!string.IsNullOrEmpty(state))
                            _syncState = SimpleJson.DeserializeObject<EntitySynchronizationState>(state);
                    }
                }

                return _syncState;
            }
            set
            {
                _syncState = value;
            }
        }

        /// <summary>
        /// Accepts the current entity changes.
        /// </summary>
        public void AcceptChanges()
        {
            // A locked entity keeps its original values, but its pending current values are still
            // discarded below.
            if (!IsLocked)
            {
                foreach (var kvp in Entity.CurrentValues)
                {
                    if (Entity.OriginalValues.ContainsKey(kvp.Key))
                        Entity.OriginalValues[kvp.Key] = kvp.Value;
                    else
                        Entity.OriginalValues.Add(kvp.Key, kvp.Value);
                }
            }

            // Clearing current values means the original values become the entity's effective
            // values from here on.
            Entity.CurrentValues.Clear();

            // A detached entity keeps its Detached state; only an attached one becomes Unchanged.
            if (EntityContainer != null)
                EntityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Deletes the Entity.
        /// </summary>
        public void Delete()
        {
            if (EntityContainer != null)
            {
                // An entity that was added and never saved has nothing to delete remotely, so it
                // is simply removed from the container.
                switch (EntityState)
                {
                    case EntityState.Added:
                        Detach();
                        return;
                    default:
                        EntityState = EntityState.Deleted;
                        break;
                }

                Type type = EntityType;

                // Any collection navigation whose item type matches this entity is scanned in
                // every tracked entity, and the deleted entity is taken out of it.
                foreach (var kvp in EntityContainer.Entities) // Cleanup entities that has children relationships
                {
                    EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(kvp.Key);
                    if (metadata != null)
                    {
                        foreach (NavigationEntityProperty navMD in metadata.NavigationProperties)
                        {
                            if (!navMD.IsScalar)
                            {
                                if (navMD.DataType.GetItemType() == type)
                                {
                                    foreach (var kvp2 in kvp.Value)
                                    {
                                        // Remove the association without changing the entity state
                                        IEntityCollection childEntities = kvp2.Value.GetValue(navMD) as IEntityCollection;
                                        if (childEntities != null && childEntities.ContainsEntity(Entity))
                                            childEntities.RemoveNoTracking(Entity);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the entity from the container.
        /// </summary>
        public void Detach()
        {
            if (EntityContainer != null)
                EntityContainer.RemoveEntity(Entity);
        }

        /// <summary>
        /// Returns the metadata of the auto generated key, if any.
        /// </summary>
        public AutoGeneratedKeyMetadata GetAutoGeneratedKeyMetadata()
        {
            EntityMetadata mainEntityMeta = EntityMetadataStore.GetEntityMetadata(EntityType);
            if (mainEntityMeta != null)
            {
                // The first auto-incrementing data property found is reported as an identity key;
                // null means the type has no generated key.
                foreach (var md in mainEntityMeta.DataProperties) // Find the auto generated key property
                    if (md.IsAutoIncrementing)
                        return new AutoGeneratedKeyMetadata(){ AutoGeneratedKeyType = AutoGeneratedKeyType.Identity, PropertyName = md.Name };
            }

            return null;
        }

        /// <summary>
        /// Aspects start out Detached until a container assigns a state.
        /// </summary>
        private EntityState _entityState = EntityState.Detached;
        private Type _type;
        private EntitySynchronizationState _syncState;
        private EntityMetadata _metadata;

        private void OnEntityStatePropertyChanged(EntityState oldValue, EntityState newValue)
        {
            // Deleted and modified bookkeeping is kept only for containers with synchronization
            // enabled; otherwise a state change leaves IsDeleted and ModifiedDate as they were.
            if (EntityContainer != null && EntityContainer.EnableSynchronization)
            {
                switch (newValue)
                {
                    case EntityState.Deleted:
                        IsDeleted = true;
                        break;
                    default:
                        IsDeleted = false;
                        break;
                }

                // Only the Modified state stamps ModifiedDate, using local time rather than UTC.
                if (newValue == EntityState.Modified)
                    ModifiedDate = DateTime.Now;
            }
        }

        /// <summary>
        /// Rejects the changes made to the entity.
        /// </summary>
        public void RejectChanges()
        {
            if (EntityContainer != null && Entity != null)
            {
                switch (EntityState)
                {
                    // Rejecting an added entity undoes the add by detaching it, and ModifiedDate
                    // is left untouched.
                    case EntityState.Added:
                        Detach();
                        return;
                    default:
                        // Dropping current values restores the originals, and relationships are
                        // then rebuilt from them.
                        Entity.CurrentValues.Clear();
                        EntityContainer.ManageRelationship(Entity);
                        EntityState = EntityState.Unchanged;
                        // Set explicitly because the state setter updates IsDeleted only when
                        // synchronization is enabled.
                        IsDeleted = false;
                        break;

                }

                ModifiedDate = null;
            }
        }
	}
}
