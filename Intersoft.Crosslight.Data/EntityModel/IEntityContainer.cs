using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Represents a complete/sub graph data container interface.
    /// </summary>
    public interface IEntityContainer
    {
        /// <summary>
        /// Gets or sets a value indicating whether to enable synchornization service on this container.
        /// </summary>
        /// <value>
        ///     <c>true</c> if synchronization is enabled; otherwise, <c>false</c>.
        /// </value>
        bool EnableSynchronization { get; set; }
        /// <summary>
        /// Gets the dictionary of all entities.
        /// </summary>
        /// <value>The entities dictionary contianing entity types and types dictionary of key values.</value>
        Dictionary<Type, Dictionary<string, IEntity>> Entities { get; }

        /// <summary>
        /// Adds the specified entity to this container.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void AddEntity(IEntity entity);
        /// <summary>
        /// Adds the specified entity to this container, applying the conflict resolution
        /// if an entity exists in the container with the same keys.
        /// </summary>
        /// <param name="entity">The entity to add.</param>
        /// <param name="conflictResolution">The conflict resolution mode.</param>
        void AddEntity(IEntity entity, EntityConflictResolution conflictResolution);
        /// <summary>
        /// Attaches each entity in the enumeration and returns the attached list. The items are
        /// typed only as object, so this signature does not ensure that each item is an IEntity.
        /// </summary>
        IList AttachEntities(IEnumerable entities);

        /// <summary>
        /// Asynchronously Attaches the specified list of entities to this container.
        /// </summary>
        /// <param name="entities">The enumeration of entities.</param>
        /// <returns>An attached list of entities.</returns>
        Task<IList> AttachEntitiesAsync(IEnumerable entities);
        /// <summary>
        /// Attaches the specified list of entities to this container, applying the conflict
        /// resolution if an entity exists in the container with the same keys.
        /// </summary>
        /// <param name="entities">The enumeration of entities.</param>
        /// <param name="conflictResolution">The conflict resolution mode.</param>
        /// <returns>An attached list of entities.</returns>
        IList AttachEntities(IEnumerable entities, EntityConflictResolution conflictResolution);
        /// <summary>
        /// Asynchronously Attaches the specified list of entities to this container, 
        /// applying the conflict resolution if an entity exists in the container with 
        /// the same keys.
        /// </summary>
        /// <param name="entities">The enumeration of entities.</param>
        /// <param name="conflictResolution">The conflict resolution mode.</param>
        /// <returns>An attached list of entities.</returns>
        Task<IList> AttachEntitiesAsync(IEnumerable entities, EntityConflictResolution conflictResolution);
        /// <summary>
        /// Attaches the specified list of entities to this container, applying the conflict
        /// resolution if an entity exists in the container with the same keys.
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <param name="entities">The enumeration of entities.</param>
        /// <param name="conflictResolution">The conflict resolution mode.</param>
        /// <returns>An attached list of entities.</returns>
        IList<TEntity> AttachEntities<TEntity>(IEnumerable entities, EntityConflictResolution conflictResolution)
            where TEntity : IEntity;
        /// <summary>
        /// Asynchronously Attaches the specified list of entities to this container, 
        /// applying the conflict resolution if an entity exists in the container with 
        /// the same keys.
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <param name="entities">The enumeration of entities.</param>
        /// <param name="conflictResolution">The conflict resolution mode.</param>
        /// <returns>An attached list of entities.</returns>
        Task<IList<TEntity>> AttachEntitiesAsync<TEntity>(IEnumerable entities, EntityConflictResolution conflictResolution)
            where TEntity : IEntity;
        Task<IList<TEntity>> AttachEntitiesAsync<TEntity>(IEnumerable<TEntity> entities, EntityConflictResolution conflictResolution)
            where TEntity : IEntity;
        /// <summary>
        /// Attaches the specified entity to this container.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The Attached entity.</returns>
        IEntity AttachEntity(IEntity entity);
        /// <summary>
        /// Attaches the specified entity to this container, applying the conflict resolution
        /// if an entity exists in the container with the same keys.
        /// </summary>
        /// <param name="entity">The entity to add.</param>
        /// <param name="conflictResolution">The conflict resolution mode.</param>
        /// <returns>An attached entity.</returns>
        IEntity AttachEntity(IEntity entity, EntityConflictResolution conflictResolution);

        /// <summary>
        /// Clears the entities of the specified type in this container and 
        /// that which are strongly related to the root entity of that type.
        /// </summary>
        void Clear<T>();
        /// <summary>
        /// Clears the entities of the specified type in this container and
        /// that which are strongly related to the root entity of that type.
        /// </summary>
        /// <param name="type">The type.</param>
        void Clear(Type type);
        /// <summary>
        /// Finalizes the save changes.
        /// </summary>
        /// <param name="entities">The entities.</param>
        /// <param name="keyMappings">The key mappings.</param>
        /// <returns>An enumeration of accepted entities.</returns>
        List<IEntity> FinalizeSaveChanges(IList<IEntity> entities, IList<KeyMapping> keyMappings);
        /// <summary>
        /// Finalizes the save changes.
        /// </summary>
        /// <param name="entities">The entities.</param>
        /// <param name="keyMappings">The key mappings.</param>
        /// <param name="isSynchronizing">if set to <c>true</c> [is synchronizing].</param>
        /// <returns>An enumeration of accepted entities.</returns>
        List<IEntity> FinalizeSaveChanges(IList<IEntity> entities, IList<KeyMapping> keyMappings, bool isSynchronizing);
        /// <summary>
        /// Finalizes the save changes.
        /// </summary>
        /// <param name="keyMappings">The key mappings.</param>
        /// <returns>An enumeration of accepted entities.</returns>
        List<IEntity> FinalizeSaveChanges(IList<KeyMapping> keyMappings);
        /// <summary>
        /// Finalizes the save changes.
        /// </summary>
        /// <param name="keyMappings">The key mappings.</param>
        /// <param name="isSynchronizing">if set to <c>true</c> [is synchronizing].</param>
        /// <returns>An enumeration of accepted entities.</returns>
        List<IEntity> FinalizeSaveChanges(IList<KeyMapping> keyMappings, bool isSynchronizing);
        /// <summary>
        /// Server-side counterpart of FinalizeClientSaveChanges. It takes a concrete List rather
        /// than an IList, and isSynchronizing defaults to false when it is left out.
        /// </summary>
        List<IEntity> FinalizeServerSaveChanges(List<IEntity> entities, IList<KeyMapping> keyMappings, bool isSynchronizing = false);
        /// <summary>
        /// Finalizes the client save changes.
        /// </summary>
        /// <param name="entities">The entities.</param>
        /// <param name="keyMappings">The key mappings.</param>
        /// <param name="isSynchronizing">if set to <c>true</c> [is synchronizing].</param>
        /// <returns>An enumeration of accepted entities.</returns>
        List<IEntity> FinalizeClientSaveChanges(List<IEntity> entities, IList<KeyMapping> keyMappings, bool isSynchronizing = false);
        /// <summary>
        /// Returns an enumeration of all entites.
        /// </summary>
        /// <param name="findEntityState">The find entity state.</param>
        /// <returns>An enumeration of all entities in container.</returns>
        IEnumerable<IEntity> FindEntities(FindEntityState findEntityState);
        /// <summary>
        /// Finds the entities.
        /// </summary>
        /// <param name="findEntityState">State of the find entity.</param>
        IEnumerable<T> FindEntities<T>(FindEntityState findEntityState = FindEntityState.All) where T : IEntity;
        /// <summary>
        /// Finds the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        T FindEntity<T>(IEntity entity) where T : IEntity;
        /// <summary>
        /// Finds the specified entity.
        /// </summary>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="entity">The entity.</param>
        object FindEntity(Type entityType, IEntity entity);
        /// <summary>
        /// Gets the container.
        /// </summary>
        /// <typeparam name="T">Type of entities to retrieve.</typeparam>
        /// <returns>A dictionary of all the entities of given type, and a key of string which is concat of each key with empty string in between them.</returns>
        Dictionary<string, IEntity> GetContainer<T>();
        /// <summary>
        /// Gets the container.
        /// </summary>
        /// <param name="type">The type of entities to retrieve.</param>
        /// <returns>A dictionary of all the entities of given type, and a key of string which is concat of each key with empty string in between them.</returns>
        Dictionary<string, IEntity> GetContainer(Type type);
        /// <summary>
        /// Gets the entities.
        /// </summary>
        IEnumerable<T> GetEntities<T>();
        /// <summary>
        /// Gets the entity.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        /// <param name="primaryKeys">The primary keys.</param>
        T GetEntity<T>(object primaryKey, params object[] primaryKeys) where T : IEntity;
        /// <summary>
        /// Gets the temp identity.
        /// </summary>
        int GetTempIdentity();
        /// <summary>
        /// Manages the relationship.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void ManageRelationship(IEntity entity);
        /// <summary>
        /// Prepares the saved entities.
        /// </summary>
        IEnumerable<IEntity> PrepareSavedEntities();
        /// <summary>
        /// Prepares the saved entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        IEntity PrepareSavedEntity(IEntity entity);
        /// <summary>
        /// Rejects the changes.
        /// </summary>
        void RejectChanges();
        /// <summary>
        /// Rejects the changes.
        /// </summary>
        /// <param name="entities">The entities.</param>
        void RejectChanges(IEnumerable entities);
        /// <summary>
        /// Removes the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void RemoveEntity(IEntity entity);
        /// <summary>
        /// Resets the temp identity.
        /// </summary>
        void ResetTempIdentity();
        /// <summary>
        /// Attaches the specified list of entities to this container, after updating the
        /// incoming entities with an override LastSyncDate property.
        /// </summary>
        /// <param name="entities">The enumeration of entities.</param>
        /// <param name="lastSyncDate">Used to override the last sync date on incoming entities.</param>
        /// <returns>An attached list of entities.</returns>
        IList SynchronizeEntities(IEnumerable entities, DateTime lastSyncDate);
        /// <summary>
        /// Attaches the specified list of entities to this container, after updating the
        /// incoming entities with an override LastSyncDate property, applying the conflict
        /// resolution if an entity exists in the container with the same keys.
        /// </summary>
        /// <param name="entities">The enumeration of entities.</param>
        /// <param name="lastSyncDate">Used to override the last sync date on incoming entities.</param>
        /// <param name="conflictResolution">The conflict resolution mode.</param>
        /// <returns>An attached list of entities.</returns>
        IList SynchronizeEntities(IEnumerable entities, DateTime lastSyncDate, EntityConflictResolution conflictResolution);
        /// <summary>
        /// Attaches the specified list of entities to this container, after updating the
        /// incoming entities with an override LastSyncDate property, applying the conflict
        /// resolution if an entity exists in the container with the same keys.
        /// </summary>
        /// <typeparam name="T">The type of entities to synchronize.</typeparam>
        /// <param name="entities">The enumeration of entities.</param>
        /// <param name="lastSyncDate">Used to override the last sync date on incoming entities.</param>
        /// <param name="conflictResolution">The conflict resolution mode.</param>
        /// <returns>An attached list of entities.</returns>
        IList<T> SynchronizeEntities<T>(IEnumerable entities, DateTime lastSyncDate, EntityConflictResolution conflictResolution)
            where T : IEntity;
    }
}
