/*
 * Extension methods over entity collections. They find entities by key or by arbitrary property
 * values, and they add or remove items while the owner's change tracking is suspended. FindEntity
 * and ContainsEntity compare by entity type and key values through IsMatch, not by reference, so a
 * different instance with the same keys counts as present.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data
{
    using EntityModel;

    public static class IEntityCollectionExtensions
    {
        internal static void AddNoTracking(this IEntityCollection source, IEntity item)
        {
            // When the collection has no owner, the item is not added at all.
            if (source.Owner == null)
                return;

            // The owner's previous flag is saved and then restored rather than reset to false, so
            // an enclosing suspension stays in effect after this call.
            bool oldValue = source.Owner.SuspendTrackChanges;

            source.Owner.SuspendTrackChanges = true;
            source.Add(item);
            source.Owner.SuspendTrackChanges = oldValue;
        }
        
        public static bool ContainsEntity(this IEntityCollection source, IEntity entity)
        {
            return source.FindEntity(entity) != null;
        }

        /// <summary>
        /// An entity is included only if every given property value equals its own value under
        /// object.Equals; an empty dictionary therefore returns every entity. Example: {Name: "A"}
        /// over three entities, one of which has Name "A", yields a list of one.
        /// </summary>
        public static IList FindEntities(this IEntityCollection source, Dictionary<EntityProperty, object> entityValues)
        {
            IList entities = new List<IEntity>();

            foreach (IEntity entity in source)
            {
                bool bNext = false;
                foreach (KeyValuePair<EntityProperty, object> pair in entityValues)
                {
                    if (!object.Equals(entity.GetValue(pair.Key), pair.Value))
                    {
                        bNext = true;
                        break;
                    }
                }

                if (bNext)
                    continue;

                entities.Add(entity);
            }

            return entities;
        }

        /// <summary>
        /// The lookup uses the entity's type and key values, so a separately loaded copy with the
        /// same keys is found.
        /// </summary>
        public static IEntity FindEntity(this IEntityCollection source, IEntity entity)
        {
            var entityKeys = entity.EntityAspect.EntityKeys;
            return source.FindEntity(entity.EntityAspect.EntityType, entityKeys);
        }

        public static IEntity FindEntity(this IEntityCollection source, Type entityType, Dictionary<EntityProperty, object> entityKeys)
        {
            foreach (IEntity entity in source)
            {
                if (entity.IsMatch(entityType, entityKeys))
                    return entity;
            }

            return null;
        }

        internal static void RemoveNoTracking(this IEntityCollection source, IEntity item)
        {
            // This uses the same save, set and restore pattern as AddNoTracking, around Remove.
            bool oldValue = source.Owner.SuspendTrackChanges;

            source.Owner.SuspendTrackChanges = true;
            source.Remove(item);
            source.Owner.SuspendTrackChanges = oldValue;
        }
    }
}
