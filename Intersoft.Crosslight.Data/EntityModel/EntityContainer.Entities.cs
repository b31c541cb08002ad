/*
 * Keeps entities in a two-level map: from entity type to a dictionary keyed by the entity's joined
 * key values. The lookup, save, sync and relationship steps are built on that map. After a save,
 * the finalize methods swap temporary auto-increment keys for real ones through KeyMapping, accept
 * changes and drop deleted entities. The entity-list overloads then merge the returned graph into
 * the held instances and re-link their relationships. PrepareSavedEntities copies pending entities
 * into fresh instances and can nest dependents under their principals. The V2 manage methods
 * rebuild navigation properties from key values using the relation maps in EntityMetadataStore.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;



namespace Intersoft.Crosslight.Data.EntityModel
{
	public partial class EntityContainer
	{
		/// <summary>
		/// Gets the instance of the dictionary container which is mapping from the type 
		/// of entity to a dicionary container for the entity instances.
		/// </summary>
		public Dictionary<Type, Dictionary<String, IEntity>> Entities
		{
			get
			{
				// Created on first read, so callers never see a null map.
				if (entities == null)
				{
					entities = new Dictionary<Type, Dictionary<String, IEntity>>();
				}

				return entities;
			}
		}

		public List<IEntity> FinalizeSaveChanges(IList<IEntity> entities, IList<KeyMapping> keyMappings)
		{
			return FinalizeSaveChanges(entities, keyMappings, false);
		}

		public List<IEntity> FinalizeSaveChanges(IList<IEntity> entities, IList<KeyMapping> keyMappings,
		                                          bool isSynchronizing)
		{
			// Finalizes the entities held by the container with the mappings first. The merge
			// below then copies incoming values onto instances whose keys are already final.
			FinalizeSaveChanges(keyMappings, isSynchronizing);

			List<IEntity> allChildrens = new List<IEntity>();
			// Flattens every graph reachable from the passed entities. List.Contains keeps each
			// node once, even when several roots share it.
			foreach (IEntity entity in entities)
			{
				foreach (IEntity target in entity.TraverseEntity())
				{
					if (allChildrens.Contains(target))
					{
						continue;
					}
					allChildrens.Add(target);
				}
			}

			List<IEntity> entitiesChanged = new List<IEntity>();
			List<IEntity> entitiesNeedToBeManaged = new List<IEntity>();
			foreach (IEntity entity in allChildrens)
			{
				Type entityType = entity.EntityAspect.EntityType;
				Dictionary<String, IEntity> container = GetContainer(entityType);
				String entityKeyValue = entity.EntityAspect.EntityKeysValue;
				IEntity containedEntity = null;
				// Lookup uses the exact runtime type and the EntityKeysValue string. An entity
				// stored under a base type is not found here.
				if(container.ContainsKey(entityKeyValue))
				{
					containedEntity = container[entityKeyValue];
				}

				if (containedEntity != null)
				{
					// The held instance takes the incoming values and is returned in place of the
					// incoming object. That way callers keep the references the container already
					// tracks.
					containedEntity.Merge(entity);
					entitiesChanged.Add(containedEntity);
					entitiesNeedToBeManaged.Add(containedEntity);
				}
				else
				{
					// An incoming entity with no held counterpart is returned as it is, without
					// being attached.
					entitiesChanged.Add(entity);
				}
			}

			// Relationships are fixed only after every merge has run, so each fix-up sees the
			// final key values of all the other entities. The fix-up goes through the entity's own
			// container.
			foreach(IEntity entity in entitiesNeedToBeManaged)
			{
				entity.EntityContainer.ManageRelationship(entity);
			}

			return entitiesChanged;
		}

		public List<IEntity> FinalizeSaveChanges(IList<KeyMapping> keyMappings)
		{
			return FinalizeSaveChanges(keyMappings, false);
		}

		/// <summary>
		/// A null keyMappings skips all work and returns null.
		/// </summary>
		public List<IEntity> FinalizeSaveChanges(IList<KeyMapping> keyMappings, bool isSynchronizing)
		{
			List<IEntity> entities = null;

			if (keyMappings != null)
			{
				if (!isSynchronizing)
				{
					// Takes every Added, Modified or Deleted entity in the whole container, not
					// only the ones that were sent.
					entities = FindEntities(FindEntityState.AnyAddedModifiedOrDeleted).ToList();

					foreach (IEntity entity in entities.ToArray())
					{
						if (entity.EntityAspect.EntityState == EntityState.Deleted)
						{
							// A deleted entity leaves the container but stays in the returned
							// list.
							RemoveEntity(entity);
							continue;
						}

						if (entity.EntityAspect.EntityState == EntityState.Modified)
						{
							entity.EntityAspect.AcceptChanges();
							continue;
						}

						if (entity.EntityAspect.EntityState == EntityState.Added)
						{
							ReadOnlyCollection<DataEntityProperty> dataProperties =
								EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType).
									DataProperties;
							// Only the first auto-increment property is remapped. Types without
							// one are just accepted.
							DataEntityProperty keyProperty = dataProperties.FirstOrDefault(o => o.IsAutoIncrementing);

							if (keyProperty != null)
							{
								var id = entity.GetValue(keyProperty);
								// Example: an added entity holding temporary key -101, with a
								// mapping of TempValue -101 and RealValue 57, ends up with key 57.
								// With no match, the temporary key stays.
								KeyMapping idMapping = keyMappings.FirstOrDefault(o => o.TempValue.Equals(id));
								if (idMapping != null)
								{
									entity.SetValue(keyProperty, idMapping.RealValue);
								}
							}
							
							// Accepted whether or not a mapping matched.
							entity.EntityAspect.AcceptChanges();
						}
					}
				}
				else
				{
					try
					{
						// Selects the entities that were never synced, plus those modified after
						// their last sync. If a dictionary changes while it is being enumerated,
						// the catch repeats the query over key snapshots.
						entities = GetEntities()
							.Where(
								(o) =>
								{
									// Example: LastSyncDate null means included. ModifiedDate null
									// means excluded. Otherwise the entity is included only when
									// ModifiedDate is later than LastSyncDate.
									if (o.EntityAspect.LastSyncDate == null)
									{
										return true;
									}

									if (o.EntityAspect.ModifiedDate == null)
									{
										return false;
									}

									return o.EntityAspect.ModifiedDate > o.EntityAspect.LastSyncDate;
								})
							.ToList();
					}
					catch(Exception e)
					{
						if(e.Message.Contains("Collection was modified"))
						{
							entities = GetEntities(true)
							.Where(
								(o) =>
								{
									if (o.EntityAspect.LastSyncDate == null)
									{
										return true;
									}

									if (o.EntityAspect.ModifiedDate == null)
									{
										return false;
									}

									return o.EntityAspect.ModifiedDate > o.EntityAspect.LastSyncDate;
								})
							.ToList();

						}
					}

					foreach (IEntity entity in entities)
					{
						// A lifted comparison against a null LastSyncDate is false. So
						// never-synced entities skip this branch and reach the key remapping
						// below.
						if (entity.EntityAspect.ModifiedDate != null && entity.EntityAspect.ModifiedDate > entity.EntityAspect.LastSyncDate)
						{
							entity.EntityAspect.AcceptChanges();
							continue;
						}

						if (entity.EntityAspect.LastSyncDate == null)
						{
							ReadOnlyCollection<DataEntityProperty> dataProperties =
								EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType).
									DataProperties;
							DataEntityProperty keyProperty = dataProperties.Where(o => o.IsAutoIncrementing).FirstOrDefault();
							if (keyProperty != null)
							{
								var id = entity.GetValue(keyProperty);
								KeyMapping idMapping =
									keyMappings.Where(o => o.TempValue.Equals(id)).
										FirstOrDefault();
								if (idMapping != null)
								{
									entity.SetValue(keyProperty, idMapping.RealValue);
								}
							}

							entity.EntityAspect.AcceptChanges();
						}
					}
				}
			}

			// Returns the selected entities, or null when keyMappings was null.
			return entities;
		}


		public List<IEntity> FinalizeServerSaveChanges(List<IEntity> entities,
														IList<KeyMapping> keyMappings, bool isSynchronizing = false)
		{
			// Unlike FinalizeSaveChanges, this finalizes only the held counterparts of the passed
			// entities, not every pending entity in the container.
			FinalizeClientSaveChanges(entities, keyMappings, isSynchronizing);

			// Same flattening, merge and relationship pass as the entity-list FinalizeSaveChanges
			// overload.
			List<IEntity> allChildrens = new List<IEntity>();
			foreach (IEntity entity in entities)
			{
				foreach (IEntity target in entity.TraverseEntity())
				{
					if (allChildrens.Contains(target))
					{
						continue;
					}
					allChildrens.Add(target);
				}
			}

			List<IEntity> entitiesChanged = new List<IEntity>();
			List<IEntity> entitiesNeedToBeManaged = new List<IEntity>();
			foreach (IEntity entity in allChildrens)
			{
				Type entityType = entity.EntityAspect.EntityType;
				Dictionary<String, IEntity> container = GetContainer(entityType);
				String entityKeyValue = entity.EntityAspect.EntityKeysValue;
				IEntity containedEntity = null;
				if(container.ContainsKey(entityKeyValue))
				{
					containedEntity = container[entityKeyValue];
				}

				if (containedEntity != null)
				{
					containedEntity.Merge(entity);
					entitiesChanged.Add(containedEntity);
					entitiesNeedToBeManaged.Add(containedEntity);
				}
				else
				{
					entitiesChanged.Add(entity);
				}
			}

			foreach (IEntity entity in entitiesNeedToBeManaged)
			{
				entity.EntityContainer.ManageRelationship(entity);
			}

			return entitiesChanged;
		}

		public List<IEntity> FinalizeClientSaveChanges(List<IEntity> entities,
														IList<KeyMapping> keyMappings, bool isSynchronizing = false)
		{
			// Resolves each passed entity to the instance this container holds. Entities already
			// owned are used directly, others are looked up by type and key, and unmatched ones
			// are dropped.
			List<IEntity> entitiesToPreForeignKeyOperation = new List<IEntity>();
			
			foreach (IEntity entity in entities)
			{
				if (entity.EntityAspect.EntityContainer == this)
				{
					entitiesToPreForeignKeyOperation.Add(entity);
					continue;
				}

				Type type = entity.EntityAspect.EntityType;
				Dictionary<String, IEntity> container = GetContainer(type);
				String key = entity.EntityAspect.EntityKeysValue;

				IEntity found = null;

				if (container.ContainsKey(key))
				{
					found = container[key];
				}

				if (found == null)
				{
					continue;
				}

				entitiesToPreForeignKeyOperation.Add(found);
			}

			if (keyMappings != null)
			{
				if (!isSynchronizing)
				{
					// Applies the same Deleted, Modified and Added handling as
					// FinalizeSaveChanges, limited to the resolved set.
					foreach (IEntity entity in entitiesToPreForeignKeyOperation.ToArray())
					{
						if (entity.EntityAspect.EntityState == EntityState.Deleted)
						{
							RemoveEntity(entity);
							continue;
						}

						if (entity.EntityAspect.EntityState == EntityState.Modified)
						{
							entity.EntityAspect.AcceptChanges();
							continue;
						}

						if (entity.EntityAspect.EntityState == EntityState.Added)
						{
							ReadOnlyCollection<DataEntityProperty> dataProperties =
								EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType).
									DataProperties;
							DataEntityProperty keyProperty = dataProperties.FirstOrDefault(o => o.IsAutoIncrementing);

							if (keyProperty != null)
							{
								// The key value is read again for each mapping the predicate
								// tests.
								KeyMapping idMapping =
									keyMappings.FirstOrDefault(
										o => o.TempValue.Equals(entity.GetValue(keyProperty)));
								if (idMapping != null)
								{
									entity.SetValue(keyProperty, idMapping.RealValue);
								}
							}

							entity.EntityAspect.AcceptChanges();
						}
					}
				}
				else
				{
					// No date filter is applied first. An entity with a LastSyncDate but no later
					// ModifiedDate is left untouched.
					foreach (IEntity entity in entitiesToPreForeignKeyOperation.ToArray())
					{
						if (entity.EntityAspect.ModifiedDate != null && entity.EntityAspect.ModifiedDate > entity.EntityAspect.LastSyncDate)
						{
							entity.EntityAspect.AcceptChanges();
							continue;
						}

						if (entity.EntityAspect.LastSyncDate == null)
						{
							ReadOnlyCollection<DataEntityProperty> dataProperties =
								EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType).
									DataProperties;
							DataEntityProperty keyProperty = dataProperties.Where(o => o.IsAutoIncrementing).FirstOrDefault();
							if (keyProperty != null)
							{
								KeyMapping idMapping =
									keyMappings.Where(
										o => o.TempValue.Equals(entity.GetValue(keyProperty))).
										FirstOrDefault();
								if (idMapping != null)
								{
									entity.SetValue(keyProperty, idMapping.RealValue);
								}
							}

							entity.EntityAspect.AcceptChanges();
						}
					}
				}
			}

			// Returns the input list, not the resolved held instances.
			return entities;
		}

		/// <summary>
		/// Finds the entities of certain entity state
		/// </summary>
		/// <param name="findEntityState"></param>
		/// <returns></returns>
		public IEnumerable<IEntity> FindEntities(FindEntityState findEntityState)
		{
			try
			{
				// Each branch materializes with ToList inside the try. That way a "Collection was
				// modified" failure from the lazy GetEntities happens where the catch can retry it
				// with snapshots.
				switch (findEntityState)
				{
					case FindEntityState.AnyAddedModifiedOrDeleted:
						return
							GetEntities()
								.Where(
									o =>
									o.EntityAspect.EntityState == EntityState.Added ||
									o.EntityAspect.EntityState == EntityState.Deleted ||
									o.EntityAspect.EntityState == EntityState.Modified)
								.ToList();
					case FindEntityState.Unchanged:
						return GetEntities()
							.Where(o => o.EntityAspect.EntityState == EntityState.Unchanged)
							.ToList();
					// Any other state value returns every held entity.
					default:
						return GetEntities().ToList();
				}
			}
			catch (Exception e)
			{
				if (e.Message.Contains("Collection was modified"))
				{
					switch (findEntityState)
					{
						case FindEntityState.AnyAddedModifiedOrDeleted:
							return GetEntities(true)
								.Where(
									o =>
									o.EntityAspect.EntityState == EntityState.Added ||
									o.EntityAspect.EntityState == EntityState.Deleted ||
									o.EntityAspect.EntityState == EntityState.Modified)
								.ToList();
						case FindEntityState.Unchanged:
							return GetEntities(true)
								.Where(o => o.EntityAspect.EntityState == EntityState.Unchanged)
								.ToList();
						default:
							return GetEntities(true).ToList();
					}
				}
				else
					throw e;
			}
		}

		/// <summary>
		/// Finds the entities of certain entity state filtered by the specified <typeparam name="T">entity type</typeparam>
		/// </summary>
		/// <typeparam name="T">Type of the entity to filter for</typeparam>
		/// <param name="findEntityState"></param>
		/// <returns></returns>
		public IEnumerable<T> FindEntities<T>(FindEntityState findEntityState)
			where T : IEntity
		{
			// OfType filters by runtime type over the already materialized list.
			return FindEntities(findEntityState).OfType<T>();
		}

		/// <summary>
		/// Find an entity with the same entity keys
		/// </summary>
		/// <typeparam name="T">The specific type of the entity</typeparam>
		/// <param name="entity">The entity which contains the same entity keys</param>
		/// <returns>An entity found from the entity container</returns>
		public T FindEntity<T>(IEntity entity) where T : IEntity
		{
			// GetContainer creates an empty entry for T when none exists, so even a failed lookup
			// adds the type to Entities.
			Dictionary<String, IEntity> container = GetContainer<T>();
			String key = entity.EntityAspect.EntityKeysValue;

			if (container.ContainsKey(key))
			{
				return (T) container[key];
			}

			return default(T);
		}

		/// <summary>
		/// Find an entity with the same entity keys
		/// </summary>
		/// <param name="entityType">The specific type of the entity</param>
		/// <param name="entity">The entity which contains the same entity keys</param>
		/// <returns>An entity found from the entity container</returns>
		public Object FindEntity(Type entityType, IEntity entity)
		{
			Dictionary<String, IEntity> container = GetContainer(entityType);
			String key = entity.EntityAspect.EntityKeysValue;

			if (container.ContainsKey(key))
			{
				return container[key];
			}

			return null;
		}

		/// <summary>
		/// Gets the collection of entities of the specified <typeparam name="T">entity type</typeparam>
		/// mapped to an objet references.
		/// </summary>
		/// <typeparam name="T">The type to identify the instance collection</typeparam>
		/// <returns>The dictionary object of the specified type mapped to object references.</returns>
		public Dictionary<String, IEntity> GetContainer<T>()
		{
			return GetContainer(typeof (T));
		}

		/// <summary>
		/// Gets the collection of entities of the specified type mapped to a container reference.
		/// </summary>
		/// <param name="type">The type to identify the instance collection</param>
		/// <returns>The dictionary object of the specified type mapped to object references.</returns>
		public Dictionary<String, IEntity> GetContainer(Type type)
		{
			// Adds an empty dictionary for a type seen for the first time. Every GetContainer call
			// therefore returns a usable container.
			if (!Entities.ContainsKey(type))
			{
				Entities.Add(type, new Dictionary<String, IEntity>());
			}

			return Entities[type];
		}

		/// <summary>
		/// Gets the instances collection of the specified type.
		/// </summary>
		/// <typeparam name="T">The type of entity to query for.</typeparam>
		/// <returns>An <see cref="IList&lt;T&gt;"/> instance contains the entities of specified type.</returns>
		public IEnumerable<T> GetEntities<T>()
		{
			// Returns null, not an empty sequence, for a type never stored. The result reads the
			// live Values lazily.
			if (Entities.ContainsKey(typeof (T)))
			{
				return Entities[typeof (T)].Values.OfType<T>();
			}

			return null;
		}

		public T GetEntity<T>(Object primaryKey, params Object[] primaryKeys) where T : IEntity
		{
			EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(typeof (T));

			List<Object> keyValues = new List<object>();

			// A null first key is skipped. So GetEntity<T>(null, 5) works the same as
			// GetEntity<T>(5) for a type with one key.
			if (primaryKey != null)
			{
				keyValues.Add(primaryKey);
			}

			for (int i = 0; i < primaryKeys.Length; i++)
			{
				Object value = primaryKeys[i];
				
				keyValues.Add(value);
			}

			// The total of non-null first key and extra keys must equal the type's key property
			// count, or an exception is thrown.
			if(entityMetadata.KeyProperties.Count != keyValues.Count)
			{
				throw new Exception("Primary key count does not match.");
			}

			Dictionary<EntityProperty, Object> keys = new Dictionary<EntityProperty, object>();

			Int32 count = 0;
			foreach (DataEntityProperty entityProperty in entityMetadata.KeyProperties)
			{
				keys.Add(entityProperty, keyValues[count]);
				count++;
			}

			// Values are joined in KeyProperties order, so keys 3 and "A" give "3,A". There is a
			// hit only when this string equals the held entity's EntityKeysValue.
			String eep = String.Join(",", keys.Values.Select(o => o.ToString()).ToArray());
			
			Dictionary<String, IEntity> container = GetContainer(typeof(T));

			if (container.ContainsKey(eep))
			{
				return (T)container[eep];
			}

			return default(T);
		}

		public Int32 GetTempIdentity()
		{
			// Post-decrement: a fresh container hands out -100, then -101, then -102.
			Int32 newIdentity = TempIdentity;
			TempIdentity--;
			return newIdentity;
		}

		public IEnumerable<IEntity> PrepareSavedEntities()
		{
			return PrepareSavedEntities(false);
		}

		public IEntity PrepareSavedEntity(IEntity entity)
		{
			// Runs the nesting pass, then searches only the top-level copies for the given entity.
			return (PrepareSavedEntities(true) as IEntityCollection).FindEntity(entity);
		}

		private IEnumerable<IEntity> PrepareSavedEntities(bool merge)
		{
			EntityCollection<IEntity> savedEntities = new EntityCollection<IEntity>();
			// Per-type buckets of copies already made. PrepareSavedEntity matches new copies only
			// against copies in these buckets.
			Dictionary<Type, EntityCollection<IEntity>> entitiesByType = new Dictionary<Type, EntityCollection<IEntity>>();

			foreach (KeyValuePair<Type, Dictionary<String, IEntity>> entityPair in Entities)
			{
				// Types without metadata are skipped entirely.
				EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entityPair.Key);

				if (entityMetadata == null)
				{
					continue;
				}

				entitiesByType.Add(entityMetadata.EntityType, new EntityCollection<IEntity>());

				foreach (KeyValuePair<String, IEntity> pair in entityPair.Value)
				{
					IEntity entity = pair.Value;
					EntityState entityState = entity.EntityAspect.EntityState;

					// Only pending entities are copied. Unchanged ones never reach the result.
					if (entityState != EntityState.Added &&
						entityState != EntityState.Deleted &&
						entityState != EntityState.Modified)
					{
						continue;
					}

					// The type needs a parameterless constructor. An instance that is not an
					// IEntity is skipped.
					IEntity savedEntity = Activator.CreateInstance(entityMetadata.EntityType) as IEntity;

					if (savedEntity == null)
					{
						continue;
					}

					savedEntity.EntityAspect.EntityState = entityState;

					// Copies current and original values per data property, overwriting values the
					// new instance may already hold.
					foreach (DataEntityProperty dataProperty in entityMetadata.DataProperties)
					{
						if (entity.CurrentValues.ContainsKey(dataProperty))
						{
							if (!savedEntity.CurrentValues.ContainsKey(dataProperty))
							{
								savedEntity.CurrentValues.Add(dataProperty, entity.CurrentValues[dataProperty]);
							}
							else
							{
								savedEntity.CurrentValues[dataProperty] = entity.CurrentValues[dataProperty];
							}
						}

						if (entity.OriginalValues.ContainsKey(dataProperty))
						{
							if (!savedEntity.OriginalValues.ContainsKey(dataProperty))
							{
								savedEntity.OriginalValues.Add(dataProperty, entity.OriginalValues[dataProperty]);
							}
							else
							{
								savedEntity.OriginalValues[dataProperty] = entity.OriginalValues[dataProperty];
							}
						}
					}

					// Then copies plain CLR properties that have no metadata entry, leaving out
					// read-only properties and those marked IgnoreDataMember.
					IEnumerable<PropertyInfo> properties = entityPair.Key.GetProperties()
						.Where(o => entityMetadata.EntityProperties.FirstOrDefault(p => p.Name == o.Name) == null);

					foreach (PropertyInfo propertyInfo in properties)
					{
						// A getter or setter that throws leaves that property at its default, and
						// copying continues.
						try
						{
							if (propertyInfo.CanWrite && propertyInfo.GetAttribute<IgnoreDataMemberAttribute>() == null)
							{
								propertyInfo.SetValue(savedEntity, propertyInfo.GetValue(entity, null), null);
							}
						}
						catch
						{
						}
					}

					// With merge off, every copy stays top-level.
					if (merge)
					{
						PrepareSavedEntity(savedEntity, entitiesByType, savedEntities);
					}
					else
					{
						savedEntities.Add(savedEntity);
					}
				}
			}

			return savedEntities;
		}

		/// <summary>
		/// Adds the copy to its type bucket and to the top-level list. It then looks for an already
		/// copied principal of another type whose list navigation holds this type.
		/// </summary>
		private void PrepareSavedEntity(IEntity source, Dictionary<Type, EntityCollection<IEntity>> entities, EntityCollection<IEntity> savedEntities)
		{
			Type sourceType = source.EntityAspect.EntityType;

			if (!entities.ContainsKey(sourceType))
			{
				return;
			}

			EntityMetadata sourceMetadata = EntityMetadataStore.GetEntityMetadata(sourceType);

			entities[sourceType].Add(source);
			savedEntities.Add(source);

			// Only principals copied earlier can match. So a dependent whose type comes before its
			// principal's type in Entities stays top-level.
			foreach (KeyValuePair<Type, EntityCollection<IEntity>> pair in entities)
			{
				EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(pair.Key);

				if (entityMetadata == null || entityMetadata == sourceMetadata)
				{
					continue;
				}

				foreach (NavigationEntityProperty navigationProperty in entityMetadata.NavigationProperties)
				{
					if (navigationProperty.IsScalar || navigationProperty.DataType.GetItemType() != sourceType)
					{
						continue;
					}

					foreach (IEntity principal in pair.Value)
					{
						Dictionary<EntityProperty, Object> entityKeys = principal.EntityAspect.EntityKeys;
						bool isFound = true;

						foreach (KeyValuePair<EntityProperty, Object> key in entityKeys)
						{
							// Each principal key is paired with the source's foreign key property
							// whose RelatedNavigationPropertyKey names that key. A key without
							// such a property is skipped and does not clear isFound.
							DataEntityProperty foreignKey =
								sourceMetadata.DataProperties.FirstOrDefault(o => o.RelatedNavigationPropertyKey == key.Key.Name);

							if (foreignKey == null)
							{
								continue;
							}

							Object value = source.GetValue(foreignKey);

							// Null on either side counts as a mismatch. Example: principal Id 4
							// and source foreign key 4 match, while 4 and null do not.
							if (value != null && key.Value != null && value.Equals(key.Value))
							{
								continue;
							}

							isFound = false;
						}

						if (isFound)
						{
							IEntityCollection collection = principal.GetValue(navigationProperty) as IEntityCollection;

							if (!collection.ContainsEntity(source))
							{
								collection.AddNoTracking(source);
							}

							// Once nested under a principal, the copy is removed from the top
							// level.
							savedEntities.Remove(source);
						}
					}
				}
			}
		}

		/// <summary>
		/// Converts all modified entities to the unchanged state
		/// </summary>
		public void RejectChanges()
		{
			foreach (KeyValuePair<Type, Dictionary<String, IEntity>> entityPair in Entities)
			{
				foreach (KeyValuePair<String, IEntity> pair in entityPair.Value)
				{
					IEntity entity = pair.Value;

					// Unchanged entities are skipped. Every other state is rolled back through the
					// entity's aspect.
					if (entity.EntityAspect.EntityState == EntityState.Unchanged)
					{
						continue;
					}

					entity.EntityAspect.RejectChanges();
				}
			}
		}

		/// <summary>
		/// Converts all modified entities to the unchanged state
		/// </summary>
		public void RejectChanges(IEnumerable entities)
		{
			foreach (var item in entities)
			{
				// Items that are not IEntity are ignored.
				IEntity entity = item as IEntity;
				if (entity == null)
					continue;

				if (entity.EntityAspect.EntityState == EntityState.Unchanged)
					continue;

				entity.EntityAspect.RejectChanges();
			}
		}

		/// <summary>
		/// Reset the tempory identity controller
		/// </summary>
		public void ResetTempIdentity()
		{
			// Same starting value as the constructor.
			TempIdentity = -100;
		}

		public IList SynchronizeEntities(IEnumerable entities, DateTime lastSyncDate)
		{
			// Replace is the default: an incoming key that already exists is merged into the held entity.
			return SynchronizeEntities(entities, lastSyncDate, EntityConflictResolution.Replace);
		}

		public IList SynchronizeEntities(IEnumerable entities, DateTime lastSyncDate,
										 EntityConflictResolution conflictResolution)
		{
			IEnumerable enumerable = entities;

			if (enumerable != null)
			{
				// Stamping LastSyncDate before attaching makes AttachEntity treat the entities as
				// synced. With ModifiedDate null, they stay Unchanged instead of becoming Added.
				foreach (IEntity entity in entities)
					entity.EntityAspect.LastSyncDate = lastSyncDate;

				var lists = AttachEntities(entities, conflictResolution);

				// The returned instances may be held entities merged under Replace. They get a
				// cleared ModifiedDate and the new sync date.
				foreach (IEntity entity in lists)
				{
					entity.EntityAspect.ModifiedDate = null;
					entity.EntityAspect.LastSyncDate = lastSyncDate;
				}

				return lists;
			}

			// Null input returns null.
			return null;
		}

		public IList<T> SynchronizeEntities<T>(IEnumerable entities, DateTime lastSyncDate, EntityConflictResolution conflictResolution) where T : IEntity
		{
			return SynchronizeEntities(entities, lastSyncDate, conflictResolution).OfType<T>().ToList();
		}
		
		private void ManageForeignKeyRelationshipV2(IEntity entity)
		{
			EntityBase entityBase = entity as EntityBase;

			if (entityBase != null)
			{
				// The flag is held while navigation properties are rewritten. It is cleared on the
				// early return and at the end.
				entityBase.IsManagingForeignKeyRelationship = true;
			}

			Type entityType = entity.EntityAspect.EntityType;
			EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entityType);

			// Types that are never the dependent side of a relation are left unchanged.
			if (!EntityMetadataStore.Instance.DependentNavigationRelationMap.ContainsKey(entityType))
			{
				if (entityBase != null)
				{
					entityBase.IsManagingForeignKeyRelationship = false;
				}

				return;
			}

			Dictionary<NavigationEntityProperty, EntityRelation> dependentRelations =
				EntityMetadataStore.Instance.DependentNavigationRelationMap[entityType];
			Dictionary<NavigationEntityProperty, EntityRelation> principalRelations;

			if (EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(entityType))
			{
				principalRelations = EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityType];
			}
			else
			{
				principalRelations = new Dictionary<NavigationEntityProperty, EntityRelation>();
			}

			foreach (NavigationEntityProperty navigationProperty in entityMetadata.NavigationScalarProperties)
			{
				// Dependent side: the foreign key values locate the principal, and the navigation
				// property is moved to it.
				if (dependentRelations.ContainsKey(navigationProperty))
				{
					EntityRelation relation = dependentRelations[navigationProperty];
					DataEntityProperty[] entityProperties = relation.DependentKeyProperties;
					Dictionary<EntityProperty, Object> keys = new Dictionary<EntityProperty, object>();

					for (int i = 0; i < entityProperties.Length; i++)
					{
						DataEntityProperty dataEntityProperty = entityProperties[i];
						keys.Add(dataEntityProperty, entity.GetValue(dataEntityProperty));
					}

					Dictionary<String, IEntity> container = GetContainer(relation.PrincipalType);
					// Nulls become empty strings, so foreign keys 7 and null give "7,". A missing
					// principal leaves `to` null, which clears the navigation property.
					String eep = String.Join(",", keys.Values.Select(o => o == null ? "" : o.ToString()).ToArray());

					IEntity to = null;
					if (container.ContainsKey(eep))
					{
						to = container[eep];
					}

					IEntity from = entity.GetValue(navigationProperty) as IEntity;

					// Reference comparison. Nothing changes when the property already points at
					// the located principal.
					if (from != to)
					{
						// The entity is first removed from the old principal's collection, so it
						// never sits under two principals.
						if (from != null)
						{
							IEntityCollection entities =
								from.GetValue(relation.PrincipalNavigationProperty) as IEntityCollection;

							if (entities != null)
							{
								if (entities.ContainsEntity(entity))
								{
									entities.RemoveNoTracking(entity);
								}
							}
						}

						entity.SetValueNoTracking(relation.DependentNavigationProperty, to);

						if (to != null)
						{
							// A list principal gets the entity added once. A scalar principal gets
							// a direct back-reference.
							if (!relation.PrincipalNavigationProperty.IsScalar)
							{
								IEntityCollection entities =
									to.GetValue(relation.PrincipalNavigationProperty) as IEntityCollection;

								if (entities != null)
								{
									if (!entities.ContainsEntity(entity))
									{
										entities.AddNoTracking(entity);
									}
								}
							}
							else
							{
								to.SetValueNoTracking(relation.PrincipalNavigationProperty, entity);
							}
						}
					}
				}
				else
				{
					// Principal side of a scalar relation: the principal key values locate the
					// single dependent.
					if (principalRelations.ContainsKey(navigationProperty))
					{
						EntityRelation relation = principalRelations[navigationProperty];
						DataEntityProperty[] entityProperties = relation.PrincipalKeyProperties;
						Dictionary<EntityProperty, Object> keys = new Dictionary<EntityProperty, object>();

						for (int i = 0; i < entityProperties.Length; i++)
						{
							DataEntityProperty dataEntityProperty = entityProperties[i];
							keys.Add(dataEntityProperty, entity.GetValue(dataEntityProperty));
						}

						Dictionary<String, IEntity> container = GetContainer(relation.DependentType);
						String eep = String.Join(",",
												 keys.Values.Select(o => o == null ? "" : o.ToString()).
													 ToArray());

						IEntity to = null;
						if (container.ContainsKey(eep))
						{
							to = container[eep];
						}

						if ((entity.GetValue(navigationProperty) as IEntity) != to)
						{
							entity.SetValueNoTracking(relation.PrincipalNavigationProperty, to);

							if (to != null)
							{
								if (relation.PrincipalNavigationProperty.IsScalar)
								{
									to.SetValueNoTracking(relation.DependentNavigationProperty, entity);
								}
							}
						}
					}
				}
			}

			if (entityBase != null)
			{
				entityBase.IsManagingForeignKeyRelationship = false;
			}
		}

		private void ManageNavigationPropertyRelationshipV2(IEntity entity)
		{
			Type entityType = entity.EntityAspect.EntityType;
			EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entityType);

			// Only types that act as principal in some relation have collections to fill.
			if (!EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(entityType))
			{
				return;
			}

			foreach (NavigationEntityProperty navigationProperty in entityMetadata.NavigationListProperties)
			{
				if (EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(entityType))
				{
					Dictionary<NavigationEntityProperty, EntityRelation> relations =
						EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityType];

					if (relations.ContainsKey(navigationProperty))
					{
						EntityRelation relation = relations[navigationProperty];
						Dictionary<String, IEntity> container = GetContainer(relation.DependentType);

						DataEntityProperty[] entityProperties = relation.PrincipalKeyProperties;
						Dictionary<EntityProperty, Object> keys = new Dictionary<EntityProperty, object>();

						// Principal and dependent key properties are paired by position. Example:
						// principal Id 5 looks for dependents whose first foreign key is 5.
						for (int i = 0; i < entityProperties.Length; i++)
						{
							DataEntityProperty dataEntityProperty = entityProperties[i];
							DataEntityProperty relatedProperty = relation.DependentKeyProperties[i];
							keys.Add(relatedProperty, entity.GetValue(dataEntityProperty));
						}

						// Scans the whole dependent container on each list navigation property.
						foreach (KeyValuePair<String, IEntity> pair in container)
						{
							IEntity containedEntity = pair.Value;
							bool isFound = true;
							foreach (KeyValuePair<EntityProperty, Object> key in keys)
							{
								Object value = containedEntity.GetValue(key.Key);

								// A null value matches only a null key value.
								if (value == null)
								{
									if (value != key.Value)
									{
										isFound = false;
										break;
									}
								}
								else
								{
									if (!value.Equals(key.Value))
									{
										isFound = false;
										break;
									}
								}
							}

							// A match gets its back-reference set and is added to the principal's
							// collection if it is not already there.
							if (isFound)
							{
								containedEntity.SetValueNoTracking(relation.DependentNavigationProperty, entity);

								IEntityCollection navigationValue = entity.GetValue(navigationProperty) as IEntityCollection;

								if (navigationValue != null)
								{
									if (!navigationValue.ContainsEntity(containedEntity))
									{
										navigationValue.AddNoTracking(containedEntity);
									}
								}
							}
						}
					}
				}
			}
		}

		internal IDisposable Lock()
		{
			// Monitor.Enter runs when the handler is created and Monitor.Exit when it is disposed.
			// Use it in a using block, on the same thread that takes it.
			return new LockHandler(_lockObject);
		}
	}
}
