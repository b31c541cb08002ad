using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.SQLite;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    ///     Provides the base class implementation for an editable entity repository that stores entities locally.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity represented by the repository.</typeparam>
    public class EditableLocalEntityRepository<TEntity> : LocalEntityRepository<TEntity>,
                                                          IEditableEntityRepository<TEntity>
        where TEntity : class, IEntity, new()
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableLocalEntityRepository{TEntity}" /> class.
        /// </summary>
        public EditableLocalEntityRepository()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditableLocalEntityRepository{TEntity}" /> class.
        /// </summary>
        /// <param name="entityContainer">The entity container where entities of the repository are maintained.</param>
        public EditableLocalEntityRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Updates the synchronization timestamp property in the specified entity
        ///     and the modified date of its entity aspect when data synchronization is enabled.
        /// </summary>
        /// <param name="entity">The entity to update.</param>
        protected virtual void UpdateSyncTimestamp(IEntity entity)
        {
            // When synchronization is disabled, neither the sync property nor ModifiedDate is
            // touched.
            if (EnableDataSynchronization)
            {
                // Local time is used. The same value goes into the sync property and into
                // ModifiedDate, so the two always match after this call.
                DateTime currentdate = DateTime.Now;

                EntityProperty syncproperty = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType).SynchronizationProperty;

                // Entity types without a synchronization property still get ModifiedDate set.
                if (syncproperty != null)
                {
                    entity.SetValue(syncproperty, currentdate);
                }

                entity.EntityAspect.ModifiedDate = currentdate;
            }
        }

        /// <summary>
        ///     Creates a new entity.
        /// </summary>
        /// <returns>The new entity.</returns>
        public virtual TEntity Create()
        {
            return Activator.CreateInstance<TEntity>();
        }

        /// <summary>
        ///     Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity to delete.</param>
        public virtual void Delete(TEntity entity)
        {
            entity.EntityAspect.Delete();
        }

        /// <summary>
        ///     Deletes the specified entities.
        /// </summary>
        /// <param name="entities">The entities to delete.</param>
        public virtual void Delete(IEnumerable<TEntity> entities)
        {
            foreach (var entity in entities)
            {
                Delete(entity);
            }
        }

        /// <summary>
        ///     Inserts the specified entity.
        /// </summary>
        /// <param name="entity">The entity to insert.</param>
        public virtual void Insert(TEntity entity)
        {
            if (EntityContainer == null)
            {
                throw new Exception("Entity container is not specified.");
            }

            EntityContainer.AddEntity(entity);
        }

        /// <summary>
        ///     Rejects the changes of all entities.
        /// </summary>
        /// <remarks>
        ///     This method does the same that invoking <see cref="IEntityRepository{TEntity}.RejectChanges(IEnumerable{TEntity})" />
        ///     passing the same list returned by <see cref="IEntityRepository{TEntity}.GetLocalCache()" />.
        /// </remarks>
        public virtual void RejectChanges()
        {
            EntityContainer.RejectChanges();
        }

        /// <summary>
        ///     Rejects the changes of the specified entities.
        /// </summary>
        /// <param name="entities">The entities to reject changes.</param>
        public virtual void RejectChanges(IEnumerable<TEntity> entities)
        {
            EntityContainer.RejectChanges(entities);
        }

        /// <summary>
        ///     Finalizes the specified local entities before they are saved to the local store.
        /// </summary>
        /// <param name="entities">The entities that were prepared to be saved.</param>
        /// <remarks>
        ///     When <see cref="LocalEntityRepository{TEntity}.EnableDataSynchronization" /> is
        ///     <code>true</code>, the synchronization timestamp of each entity is updated,
        ///     therefore any client-side modification performed here
        ///     is saved along with the other entities.
        /// </remarks>
        /// <returns>The entities to be saved. It can e different that the original set.</returns>
        public virtual IEnumerable<IEntity> FinalizeEntities(IEnumerable<IEntity> entities)
        {
            // UpdateSyncTimestamp checks the same flag itself. Checking it here skips the loop
            // entirely when synchronization is off.
            if (EnableDataSynchronization)
            {
                // update the timestamp (if applicable) of the client entities
                foreach (var entity in entities)
                {
                    UpdateSyncTimestamp(entity);
                }
            }

            return entities;
        }

        /// <summary>
        ///     Saves the changes applied locally to the entities.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        public virtual async Task<ISaveResult> SaveChangesAsync()
        {
            // Retrieves the entities to save from the container
            IEnumerable<IEntity> entities = EntityContainer.FindEntities(FindEntityState.AnyAddedModifiedOrDeleted).ToList();

            try
            {
                // The returned sequence may differ from the input. Everything below, including
                // finalization and the result, uses what FinalizeEntities returns.
                entities = FinalizeEntities(entities);

                Intersoft.Crosslight.Data.EntityModel.SaveResult result;

                // Logs that it's saving entities
                using (Logger.Trace("Saving."))
                {
                    // Save entities in the local store
                    result = await LocalDataRepository.SaveChangesAsync(entities, SqliteConflictResolution.Replace);

                    if (EnableDataSynchronization)
                    {
                        // Collects the entities that have no modified date yet
                        var addedentities = new List<IEntity>();

                        foreach (IEntity entity in entities)
                        {
                            // This second pass stamps any entity still lacking ModifiedDate after
                            // the first save and writes those entities again. The second write
                            // also uses Replace, so it overwrites the rows just stored.
                            if (!entity.EntityAspect.ModifiedDate.HasValue)
                            {
                                addedentities.Add(entity);
                            }
                        }

                        foreach (IEntity entity in addedentities)
                        {
                            UpdateSyncTimestamp(entity);
                        }

                        // The extra store call is skipped when every entity already had a modified
                        // date.
                        if (addedentities.Any())
                        {
                            await LocalDataRepository.SaveChangesAsync(addedentities, SqliteConflictResolution.Replace);
                        }
                    }
                }

                // Finalize client-side entities
                EntityContainer.FinalizeClientSaveChanges(entities.ToList(), result.KeyMappings);

                foreach (var entity in entities)
                {
                    entity.EntityAspect.AcceptChanges();
                }

                EventSource.OnSaveSuccess(result);

                // Final result
                return new Models.SaveResult
                {
                    Entities = entities.ToList()
                };
            }
            catch (Exception e)
            {
                // SQLite save failures go to OnSQLSaveError first, then to the general handlers.
                // In all failure cases the method returns null.
                var sqlsaveerror = e as SQLiteSaveException;
                if (sqlsaveerror != null)
                {
                    OnSQLSaveError(sqlsaveerror, entities);
                }

                OnError(e, DataAction.SaveChanges);
                EventSource.OnSaveError(entities, e);
            }

            return null;
        }

        /// <summary>
        ///     Updates the specified entity.
        /// </summary>
        /// <param name="entity">The entity to update.</param>
        public virtual void Update(TEntity entity)
        {
        }

        /// <summary>
        ///     Captures a <see cref="SQLiteSaveException" />. The default implementation does nothing.
        /// </summary>
        /// <param name="exception">The existing exception.</param>
        /// <param name="entities">The entities that were being saved when the error happened.</param>
        protected virtual void OnSQLSaveError(SQLiteSaveException exception, IEnumerable<IEntity> entities)
        {
        }

        #endregion
    }
}
