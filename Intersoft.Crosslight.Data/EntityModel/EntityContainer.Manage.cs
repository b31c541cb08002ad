using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;



namespace Intersoft.Crosslight.Data.EntityModel
{
	public partial class EntityContainer
	{
		/// <summary>
		/// Gets or sets the indicator whether to validate the entity changes against 
		/// unchanged entities for synchronization
		/// </summary>
		public Boolean EnableSynchronization
		{
			get { return enableSynchronization; }
			set { enableSynchronization = value; }
		}

		public Boolean PreparingPendingChanges
		{
			get { return preparingPendingChanges; }
			set { preparingPendingChanges = value; }
		}

		/// <summary>
		/// Add an entity to the container. If the container already contains an entity with
		/// the same entity key values, the entity will overwrite the existing entity.
		/// </summary>
		/// <param name="entity">The entity to be added to the container</param>
		public void AddEntity(IEntity entity)
		{
			// Replace merges the entity into an existing one with the same key.
			AddEntity(entity, EntityConflictResolution.Replace);
		}

		/// <summary>
		/// Add an entity to the container. If the container already contains an entity with
		/// the same entity key values, the container will use the conflict resolution to
		/// determine what action to take to handle the conflict.
		/// </summary>
		/// <param name="entity">The entity to be added to the container</param>
		/// <param name="conflictResolution">Specified how the container should handle any conflict.</param>
		public void AddEntity(IEntity entity, EntityConflictResolution conflictResolution)
		{
			EntityBase entityBase = entity as EntityBase;

			if (entityBase != null)
			{
				entityBase.IsAdding = true;
			}

			List<IEntity> entitiesToBeMarkedAsAdded = new List<IEntity>();

			// With behavior None, every entity in the graph that is not yet in a container is
			// collected before attaching, because attaching sets their container.
			if (AttachEntityBehavior == AttachEntityBehavior.None)
			{
				foreach (IEntity dependentToProcess in
					entity.TraverseEntity().Where(dependentToProcess => dependentToProcess.EntityContainer == null))
				{
					entitiesToBeMarkedAsAdded.Add(dependentToProcess);
				}
			}
			else
			{
				entitiesToBeMarkedAsAdded.Add(entity);
			}

			// Attaching marks entities Unchanged. They are switched to Added afterwards and given
			// temporary identities.
			AttachEntity(entity, conflictResolution);

			foreach (IEntity entityToBeMarkedAsAdded in entitiesToBeMarkedAsAdded)
			{
				entityToBeMarkedAsAdded.EntityAspect.EntityState = EntityState.Added;
				entityToBeMarkedAsAdded.SetTempIdentity(this);
			}

			if (entityBase != null)
			{
				entityBase.IsAdding = false;
			}
		}

		/// <summary>
		/// Add multiple entities to the container. If the container already contains an entity with
		/// the same entity key values, the container will throw an exception.
		/// </summary>
		/// <param name="entities">The entities to be added to the container</param>
		public IList AttachEntities(IEnumerable entities)
		{
			return AttachEntities(entities, EntityConflictResolution.Constraint);
		}

		/// <summary>
		/// Add multiple entities to the container. If the container already contains an entity with
		/// the same entity key values, the container will use the conflict resolution to determine
		/// what action to take to handle the conflict.
		/// </summary>
		/// <param name="entities">The entities to be added to the container</param>
		/// <param name="conflictResolution">Specified how the container should handle any conflict.</param>
		/// <returns>The read-only collection of entities added to the container. When entity with the 
		/// same entity keys were detected, it might contains a different entity that was returned from 
		/// the AddEntity call due to conflict resolution.</returns>
		public IList AttachEntities(IEnumerable entities, EntityConflictResolution conflictResolution)
		{
			List<IEntity> attachedEntities = new List<IEntity>();
			List<IEntity> entitiesToManage = new List<IEntity>();
			List<Type> entityTypes = new List<Type>();
			
			// The argument must implement ICollection or the cast throws. The lock guards the
			// source collection, not this container.
			lock (((ICollection)entities).SyncRoot)
			{
				foreach (var item in entities)
				{
					IEntity entity = item as IEntity;
					if (entity == null)
					{
						continue;
					}

					// Entities already held here are returned as they are, without being attached
					// again.
					if (entity.EntityContainer == this)
					{
						attachedEntities.Add(entity);
						continue;
					}

					AttachEntity(entity, conflictResolution, attachedEntities, entitiesToManage, entityTypes, null);
				}
			}

			// Relationships are repaired only after the whole batch is in, so entities attached
			// together can find each other.
			if (ManageNavigationProperties)
			{
				List<Dictionary<String,IEntity>> containersToPrepareFK = new List<Dictionary<String, IEntity>>();
				
				foreach(Type entityType in entityTypes)
				{
					EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entityType);

					foreach (NavigationEntityProperty navigationProperty in entityMetadata.NavigationListProperties)
					{
						// Version is static and shared by all containers. When it is neither V1
						// nor V2, no relationships are managed.
						if (Version == Version.V1)
						{
							if (entityMetadata.RelationshipMetadataFromNavigationProperty.ContainsKey(navigationProperty))
							{
								EntityRelationshipMetadata relation = entityMetadata.RelationshipMetadataFromNavigationProperty[navigationProperty];
								Dictionary<String, IEntity> container = GetContainer(relation.TargetType);
								EntityMetadata entityMetadataTarget =
									EntityMetadataStore.GetEntityMetadata(relation.TargetType);

								if (entityMetadataTarget != null)
								{
									if (!containersToPrepareFK.Contains(container))
									{
										containersToPrepareFK.Add(container);
									}
								}
							}
						}
						else if (Version == Version.V2)
						{
							if (EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(entityType))
							{
								Dictionary<NavigationEntityProperty, EntityRelation> relations =
									EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityType];

								if (relations.ContainsKey(navigationProperty))
								{
									EntityRelation relation = relations[navigationProperty];
									Dictionary<String, IEntity> container = GetContainer(relation.DependentType);

									if (EntityMetadataStore.GetEntityMetadata(relation.DependentType) != null)
									{
										if (!containersToPrepareFK.Contains(container))
										{
											containersToPrepareFK.Add(container);
										}
									}
								}
							}
						}
					}
				}
				
				foreach (IEntity entity in entitiesToManage)
				{
					if (Version == Version.V1)
					{
						ManageForeignKeyRelationship(entity);
					}
					else if (Version == Version.V2)
					{
						ManageForeignKeyRelationshipV2(entity);
					}
				}

				// Dependents already in the container are also re-linked, so existing children
				// find a principal that was just attached.
				foreach (Dictionary<String,IEntity> container in containersToPrepareFK)
				{
					lock (((ICollection)container).SyncRoot)
					{
						foreach (KeyValuePair<string, IEntity> pair in container)
						{
							if (Version == Version.V1)
							{
								ManageForeignKeyRelationship(pair.Value);
							}
							else if (Version == Version.V2)
							{
								ManageForeignKeyRelationshipV2(pair.Value);
							}
						}
					}
				}
			}
			return attachedEntities;
		}

		public IList<TEntity> AttachEntities<TEntity>(IEnumerable entities, EntityConflictResolution conflictResolution)
			where TEntity : IEntity
		{
			return AttachEntities(entities, conflictResolution).OfType<TEntity>().ToList();
		}

		/// <summary>
		/// Attach an entity to the container and return the attached instance.
		/// </summary>
		/// <param name="entity">The entity to attach the container</param>
		public IEntity AttachEntity(IEntity entity)
		{
			return AttachEntity(entity, EntityConflictResolution.Constraint);
		}

		/// <summary>
		/// Attach an entity to the container using the specified conflict resolution 
		/// and return the attached instance.
		/// </summary>
		/// <param name="entity">The entity to attach to the container</param>
		/// <param name="conflictResolution">The action to take to handle conflict when
		/// an entity with the same entity keys is already exist in the container.</param>
		public IEntity AttachEntity(IEntity entity, EntityConflictResolution conflictResolution)
		{
			// Wraps the entity in a one-item batch and returns the first attached instance, or
			// null.
			List<IEntity> entities = new List<IEntity>(new IEntity[] {entity});
			IList attachedEntities = AttachEntities(entities, conflictResolution);

			if (attachedEntities.Count > 0)
			{
				return attachedEntities[0] as IEntity;
			}

			return null;
		}

		void IEntityContainer.ManageRelationship(IEntity entity)
		{
			ManageRelationship(entity);
		}

		/// <summary>
		/// The fourth list receives every attached entity, nested ones included, for relationship
		/// management. The third, null on nested calls, collects only the top-level results.
		/// </summary>
		private void AttachEntity(IEntity entity, EntityConflictResolution conflictResolution, List<IEntity> entityReferences, List<IEntity> attachedEntities, List<Type> entityTypes, List<Type> path)
		{
			EntityBase entityBase = entity as EntityBase;

			if (entityBase != null)
			{
				entityBase.IsAttaching = true;
			}

			if (entity != null)
			{
				//Capture the current state of tracking delete before value assignment is done
				//This is because we need to determine the state of the entity afterwards and not
				//the one prior assignment
				var isDeleted = entity.EntityAspect.IsDeleted;

				//Get the type of the entity and retrieve the container of the specified type.
				Type entityType = entity.EntityAspect.EntityType;

				Dictionary<String, IEntity> container = GetContainer(entityType);

				// An entity already held here is only recorded; its state is not recomputed.
				if (container != null && entity.EntityContainer != this)
				{
					//Prepare the type as path where not exist to detect infinitive nested entities
					if (path == null)
					{
						path = new List<Type>();
					}

					path.Add(entityType);

					//Retrieve the entity keys value for the entity type
					String entityKeysValue = entity.EntityAspect.EntityKeysValue;

					IEntity to = null;

					//Check if there is any existing entity which has the same key values
					if (container.ContainsKey(entityKeysValue))
					{
						IEntity from = container[entityKeysValue];
						// Replace merges into the held instance and keeps its local changes.
						// Constraint throws. Any other resolution leaves 'to' null, so the
						// incoming entity is neither stored nor returned.
						switch (conflictResolution)
						{
							case EntityConflictResolution.Replace:
								from.Merge(entity, MergeStrategy.PreserveChanges);
								to = from;
								break;
							case EntityConflictResolution.Constraint:
								throw new Exception("Entity with same entity keys already exist in the collection");
						}
					}
					else
					{
						to = entity;
						to.EntityContainer = this;

						lock (((ICollection)container).SyncRoot)
						    container.Add(entityKeysValue, to);
					}
					
					if (to != null)
					{
						// The state is forced to Unchanged first and then recomputed below from
						// the deletion flag and the sync dates; pending changes being prepared
						// keep the state they were stored in (it says what is uploaded).
						if (!PreparingPendingChanges)
							to.EntityAspect.EntityState = EntityState.Unchanged;

						if (entityReferences != null)
						{
							entityReferences.Add(to);
						}
						attachedEntities.Add(to);
						entityTypes.Add(to.GetType());
					}

					if (AttachEntityBehavior == AttachEntityBehavior.None)
					{
						// The incoming entity's graph is traversed, not the merged instance's.
						TraverseEntity(entity, conflictResolution, attachedEntities, entityTypes, path);
					}


					if (to != null)
					{
						// While pending changes are being prepared, the stored state stays.
						if (!PreparingPendingChanges)
						{
							if (isDeleted)
							{
								//Make sure the entity is marked as deleted after all values are replaced and marked as unchanged
								to.EntityAspect.EntityState = EntityState.Deleted;
							}
							else
							{
								// Never-synced entities become Added and entities modified after
								// their last sync become Modified. All others stay Unchanged.
								if (entity.EntityAspect.LastSyncDate == null)
								{
									to.EntityAspect.EntityState = EntityState.Added;
								}
								else if (entity.EntityAspect.ModifiedDate != null
										 && (entity.EntityAspect.ModifiedDate > entity.EntityAspect.LastSyncDate))
								{
									to.EntityAspect.EntityState = EntityState.Modified;
								}
							}
						}

						if (EnableSynchronization)
						{
							if (entity.EntityAspect.LastSyncDate != null)
							{
								to.EntityAspect.LastSyncDate = entity.EntityAspect.LastSyncDate;
							}
							if (entity.EntityAspect.ModifiedDate != null)
							{
								to.EntityAspect.ModifiedDate = entity.EntityAspect.ModifiedDate;
							}

							// Keeps the temp-identity counter below any temporary key arriving
							// from outside.
							UpdateTempIdFromAttachedEntity(entity);
						}
					}
				}
				else if (container != null)
				{
					if(entityReferences != null)
					{
						entityReferences.Add(entity);
					}
				}
			}

			if (entityBase != null)
			{
				entityBase.IsAttaching = false;
			}
		}

		private void ManageForeignKeyRelationship(IEntity entity)
		{
			EntityBase entityBase = entity as EntityBase;

			if (entityBase != null)
			{
				entityBase.IsManagingForeignKeyRelationship = true;
			}

			Type entityType = entity.EntityAspect.EntityType;
			EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entityType);

			foreach (DataEntityProperty property in entityMetadata.ForeignKeyProperties)
			{
				if (entityMetadata.RelationshipMetadataFromForeignKeyProperty.ContainsKey(property))
				{
					foreach (
						EntityRelationshipMetadata relation in
							entityMetadata.RelationshipMetadataFromForeignKeyProperty[property])
					{
						EntityMetadata entityMetadataTarget =
							EntityMetadataStore.GetEntityMetadata(relation.TargetType);

						if (entityMetadataTarget != null &&
							entityMetadataTarget.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType))
						{
							Dictionary<String, IEntity> container = GetContainer(relation.TargetType);
							Dictionary<EntityProperty, Object> keyValues = new Dictionary<EntityProperty, Object>();
							Int32 i = 0;

							foreach (DataEntityProperty foreignKey in relation.ForeignKeyProperties)
							{
								Int32 propertyIndex = 0;

								// With composite keys the i-th foreign key maps to the i-th
								// related key. A single related key always uses index 0.
								if (foreignKey.RelatedNavigationPropertyKeys.Count > 1)
								{
									propertyIndex = i;
								}

								DataEntityProperty key = foreignKey.GetRelatedKeyPropertyReference(propertyIndex,
								                                                                   entityMetadataTarget);

								keyValues.Add(key, entity.GetValue(foreignKey));
								i++;
							}

						    String fkValueOfTarget = String.Join(",",
						                                         keyValues.Values.Select(o => o == null ? "" : o.ToString()).
						                                             ToArray());

						    IEntity from = null;
							if (container.ContainsKey(fkValueOfTarget))
							{
								from = container[fkValueOfTarget];
							}

							IEntity to = entity.GetValue(relation.NavigationProperty) as IEntity;
							EntityRelationshipMetadata relationOfTarget =
								entityMetadataTarget.RelationshipMetadataFromNavigationPropertyType[entityType];

							// Here 'to' is the current navigation value and 'from' is the entity
							// found by the foreign key.
							if (to != from)
							{
								if (to != null)
								{
									IEntityCollection entities =
										to.GetValue(relationOfTarget.NavigationProperty) as IEntityCollection;

									if (entities != null)
									{
										if (entities.ContainsEntity(entity))
										{
										    entities.RemoveNoTracking(entity);
                                        }
									}
								}

								entity.SetValueNoTracking(relation.NavigationProperty, from);

								if (from != null)
								{
									if (relationOfTarget.NavigationProperty.IsScalar)
									{
										from.SetValueNoTracking(relationOfTarget.NavigationProperty, entity);
									}
									else
									{
										IEntityCollection entities =
											from.GetValue(relationOfTarget.NavigationProperty) as IEntityCollection;

										if (entities != null)
										{

											if (!entities.ContainsEntity(entity))
											{
											    entities.AddNoTracking(entity);
                                            }
										}
									}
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

		private void ManageNavigationPropertyRelationship(IEntity entity)
		{
			EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType);

			foreach (NavigationEntityProperty navigationProperty in entityMetadata.NavigationListProperties)
			{
				if (entityMetadata.RelationshipMetadataFromNavigationProperty.ContainsKey(navigationProperty))
				{
					EntityRelationshipMetadata relation =
						entityMetadata.RelationshipMetadataFromNavigationProperty[navigationProperty];

					Dictionary<String, IEntity> container = GetContainer(relation.TargetType);
					EntityMetadata entityMetadataTarget = EntityMetadataStore.GetEntityMetadata(relation.TargetType);

					if (entityMetadataTarget != null)
					{
						if (entityMetadataTarget.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityMetadata.EntityType))
						{
							EntityRelationshipMetadata relationOfTarget = entityMetadataTarget.RelationshipMetadataFromNavigationPropertyType[entityMetadata.EntityType];

						    if (relationOfTarget.ForeignKeyProperties != null)
						    {
						        if (relationOfTarget.ForeignKeyProperties.Count > 0)
						        {
						            var foreignKeyValue = new Dictionary<EntityProperty, Object>();
						            Int32 i = 0;
						            foreach (var foreignKey in relationOfTarget.ForeignKeyProperties)
						            {
						                Int32 propertyIndex = 0;

						                if (foreignKey.RelatedNavigationPropertyKeys.Count > 1)
						                {
						                    propertyIndex = i;
						                }

						                var key = foreignKey.GetRelatedKeyPropertyReference(propertyIndex,
						                                                                    entityMetadata);

						                foreignKeyValue.Add(foreignKey, entity.GetValue(key));
						                i++;
						            }

						            foreach (KeyValuePair<String, IEntity> containedEntity in container)
						            {
						                IEntity entityOfRelation = containedEntity.Value;
						                Boolean isFound = true;

						                foreach (KeyValuePair<EntityProperty, Object> fkv in foreignKeyValue)
						                {
						                    if(!Object.Equals(entityOfRelation.GetValue(fkv.Key), fkv.Value))
						                    {
						                        isFound = false;
						                        break;
						                    }
						                }

						                if (isFound)
						                {
						                    entityOfRelation.SetValueNoTracking(
						                        relationOfTarget.NavigationProperty,
						                        entity);

						                    IEntityCollection entities =
						                        entity.GetValue(navigationProperty) as IEntityCollection;

						                    if (entities != null)
						                    {
						                        if (!entities.ContainsEntity(entityOfRelation))
						                        {
						                            entities.AddNoTracking(entityOfRelation);
						                        }
						                    }
						                }
						            }
						        }
						    }
						}
					}
				}
			}
		}

		/// <summary>
		/// Foreign keys are handled first, so scalar navigations are correct before the list
		/// navigations are filled.
		/// </summary>
		private void ManageRelationship(IEntity entity)
		{
			if (ManageNavigationProperties)
			{
				if (Version == Version.V1)
				{
					ManageForeignKeyRelationship(entity);
					ManageNavigationPropertyRelationship(entity);
				}
				else if (Version == Version.V2)
				{
					ManageForeignKeyRelationshipV2(entity);
					ManageNavigationPropertyRelationshipV2(entity);
				}
			}
		}

		private void TraverseEntity(IEntity source,
									EntityConflictResolution conflictResolution,
									List<IEntity> attachedEntities,
									List<Type> entityTypes,
									List<Type> path)
		{
			EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(source.EntityAspect.EntityType);

			foreach (NavigationEntityProperty navigationProperty in entityMetadata.NavigationProperties)
			{
				if (navigationProperty.IsScalar)
				{
					// Types already on the path are skipped, which stops cycles such as a
					// principal's list leading back to the principal.
					if (path.Contains(navigationProperty.DataType))
					{
						continue;
					}

					IEntity target = source.GetValue(navigationProperty) as IEntity;

					if (target == null || target.EntityContainer != null)
					{
						continue;
					}

					// Each branch gets its own copy of the path, so sibling branches do not block
					// each other.
					AttachEntity(target, conflictResolution, null, attachedEntities, entityTypes, new List<Type>(path));
				}
				else
				{
					Type dataTypeForList = navigationProperty.DataType.GetItemType();

					if (path.Contains(dataTypeForList))
					{
						continue;
					}

					IEntityCollection target = source.GetValue(navigationProperty) as IEntityCollection;

					if(target == null)
					{
						continue;
					}

					// Iterates over a snapshot, because entities left Detached are removed from
					// the collection.
					foreach (IEntity entity in target.OfType<IEntity>().ToList())
					{
						AttachEntity(entity, conflictResolution, null, attachedEntities, entityTypes, new List<Type>(path));
						
						if (entity.EntityAspect.EntityState == EntityState.Detached)
						{
							target.Remove(entity);
						}
					}

					// Once a list has been processed, its item type joins the path, so later
					// navigations of that type on this entity are skipped.
					path.Add(dataTypeForList);
				}
			}
		}
	}
}
