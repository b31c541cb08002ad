/*
 * Entity-level helpers. They compare identity by type and key values, give new entities that have
 * a single auto-incrementing key a temporary identity, set a value with change tracking suspended,
 * and collect an entity together with everything reachable through its navigation properties.
 * IsMatch underlies the collection lookups. Traversal reads navigation metadata from
 * EntityMetadataStore and walks it depth-first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data
{
    using EntityModel;

    public static class IEntityExtensions
    {
        public static bool IsMatch(this IEntity source, IEntity item)
        {
            // The direction is reversed: the argument item is tested against source's type and
            // keys.
            return item.IsMatch(source.EntityAspect.EntityType, source.EntityAspect.EntityKeys);
        }

        public static bool IsMatch(this IEntity source, Type entityType, Dictionary<EntityProperty, object> entityKeys)
        {
            if (source.EntityAspect.EntityType == entityType)
            {
                Dictionary<EntityProperty, object> entityKeys0 = source.EntityAspect.EntityKeys;
                // Equal counts, plus every key of source being present in entityKeys with an equal
                // value, mean the two key sets are identical. Example: {Id:5} against {Id:5}
                // matches, while {Id:5} against {Id:5, Code:1} fails on the count.
                if (entityKeys0.Count == entityKeys.Count)
                {
                    bool equal = true;

                    foreach (var pair in entityKeys0)
                    {
                        if (!entityKeys.ContainsKey(pair.Key))
                        {
                            equal = false;
                            break;
                        }

                        if (entityKeys[pair.Key].Equals(pair.Value))
                            continue;
                        
                        equal = false;
                        break;
                    }

                    if (equal)
                        return true;
                }
            }

            return false;
        }


        public static void SetTempIdentity(this IEntity entity, IEntityContainer entityContainer)
        {
            EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType);
            if (entityMetadata != null)
            {
                // Only an entity with exactly one key, and that key auto-incrementing, gets a
                // temporary value from the container. Composite keys, or a type with no metadata,
                // leave the entity unchanged.
                if (entityMetadata.KeyProperties.Count == 1)
                {
                    DataEntityProperty keyProperty = entityMetadata.KeyProperties.FirstOrDefault();
                    if (keyProperty != null)
                    {
                        if (keyProperty.IsAutoIncrementing)
                        {
                            entity.SetValue(keyProperty, entityContainer.GetTempIdentity());
                        }
                    }
                }
            }
        }

        public static void SetValueNoTracking(this IEntity entity, EntityProperty property, object value)
        {
            bool oldValue;

            oldValue = entity.SuspendTrackChanges;
            entity.SuspendTrackChanges = true;

            // The try/finally restores the prior flag even when SetValue throws.
            try
            {
                entity.SetValue(property, value);
            }
            finally
            {
                entity.SuspendTrackChanges = oldValue;
            }
        }

        public static IEnumerable<IEntity> TraverseEntity(this IEntity entity)
        {
            // The root is added first, then the reachable entities in depth-first order.
            List<IEntity> attachedEntities = new List<IEntity>();

            TraverseEntity(entity, attachedEntities, null);

            return attachedEntities;
        }

        private static void TraverseEntity(IEntity source, List<IEntity> attachedEntities, List<Type> path)
        {
            EntityBase entityBase = source as EntityBase;
            // IsTraversingEntity stays set while this entity's children are visited and is cleared
            // afterwards.
            if (entityBase != null)
                entityBase.IsTraversingEntity = true;

            Type entityType = source.EntityAspect.EntityType;
            EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entityType);

            // path is one list shared by the whole walk; it only grows. Once a type has been
            // entered, navigation properties leading to that type are skipped everywhere later,
            // including on sibling branches. Example: from Order to Customer, then from Order to
            // Items of OrderItem; a navigation from OrderItem back to Order or Customer is
            // skipped.
            if (path == null)
                path = new List<Type>();
            path.Add(entityType);

            attachedEntities.Add(source);

            foreach (NavigationEntityProperty navigationProperty in entityMetadata.NavigationProperties)
            {
                if (navigationProperty.IsScalar)
                {
                    if (path.Contains(navigationProperty.DataType))
                        continue;

                    IEntity entity = source.GetValue(navigationProperty) as IEntity;
                    if (entity != null)
                        TraverseEntity(entity, attachedEntities, path);
                }
                else
                {
                    // For collection properties, the element type, not the collection type, is
                    // checked against path.
                    Type referencedType = navigationProperty.DataType.GetItemType(); // get item type
                    if (path.Contains(referencedType))
                        continue;

                    IEntityCollection entityCollection = source.GetValue(navigationProperty) as IEntityCollection;
                    if (entityCollection != null)
                        foreach (IEntity item in entityCollection.OfType<IEntity>().ToList())
                            TraverseEntity(item, attachedEntities, path);
                }
            }

            if (entityBase != null)
                entityBase.IsTraversingEntity = false;
        }
    }
}
