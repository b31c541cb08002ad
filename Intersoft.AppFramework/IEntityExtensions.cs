/*
 * Reads entity values through EntityMetadata. One method returns an entity's synchronization
 * timestamp; the other copies values reached through dotted select-descriptor paths into
 * properties on the entity itself. UpdateProperties walks each path one navigation hop at a time
 * and switches to the related type's metadata at each hop. It moves on to the next descriptor
 * without error whenever a hop, the alias property or the final property cannot be found.
 */
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;
using System;
using System.Linq;
using System.Reflection;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Provide extension methods for <see cref="IEntity"/>.
    /// </summary>
    public static class IEntityExtensions
    {
        public static DateTime? GetSynchronizationDate(this EntityMetadata entityMetadata, IEntity entity)
        {
            // Returns null when no synchronization property is named or when its type is neither
            // DateTime nor DateTime?. A boxed DateTime unboxes to DateTime? through the cast as
            // well.
            if (!String.IsNullOrEmpty(entityMetadata.SynchronizationPropertyName))
            {
                if (entityMetadata.SynchronizationProperty.DataType == typeof(DateTime?))
                    return (DateTime?)entity.GetValue(entityMetadata.SynchronizationProperty);
                if (entityMetadata.SynchronizationProperty.DataType == typeof(DateTime))
                    return (DateTime?)entity.GetValue(entityMetadata.SynchronizationProperty);
            }
            return null;
        }

        public static void UpdateProperties(this IEntity entity)
        {
            Type type = entity.EntityAspect.EntityType;
            EntityMetadata metadata = type.GetEntityMetadata();

            if (metadata != null && metadata.SelectDescriptors.Count > 0)
            {
                foreach (SelectDescriptor selectDescriptor in metadata.SelectDescriptors)
                {
                    // Descriptors with any aggregate are skipped; only plain column paths are
                    // copied.
                    if (selectDescriptor.Aggregate != Aggregate.None)
                        continue;

                    // Example: "Customer.Address.City" yields the hops Customer and Address and
                    // the target City. A path without dots leaves no hops, so City is read from
                    // the entity itself.
                    var nameProperties = selectDescriptor.NavigationPropertyName.Split('.').ToList();
                    var targetProperty = nameProperties.LastOrDefault();
                    if (String.IsNullOrEmpty(targetProperty))
                        continue;
                    if (nameProperties.Count > 0)
                        nameProperties.RemoveAt(nameProperties.Count - 1);

                    var source = entity;
                    var sourceMetadata = metadata;
                    var success = true;
                    foreach (var property in nameProperties)
                    {
                        if (sourceMetadata == null)
                        {
                            success = false;
                            break;
                        }

                        var navigationProperty = sourceMetadata.NavigationScalarProperties.FirstOrDefault(o => o.Name == property);
                        if (navigationProperty == null)
                        {
                            success = false;
                            break;
                        }

                        // A null related entity, such as an unset reference, ends the walk and
                        // leaves the alias property unchanged.
                        var entityProperty = source.GetValue(navigationProperty) as IEntity;

                        if (entityProperty == null)
                        {
                            success = false;
                            break;
                        }
 
                        source = entityProperty;
                        // The metadata must follow the entity just reached so that the next hop
                        // and the final lookup search the related type rather than the root type.
                        sourceMetadata = source.EntityAspect.EntityType.GetEntityMetadata();
                    }

                    if (!success)
                        continue;

                    // The alias names a public property on the root entity's type, and that
                    // property receives the copied value.
                    var propertyTo = type.GetProperty(selectDescriptor.Alias);
                    if (propertyTo == null)
                        continue;

                    var dataProperty = sourceMetadata.DataProperties.FirstOrDefault(o => o.Name == targetProperty);
                    if (dataProperty != null)
                    {
                        propertyTo.SetValue(entity, source.GetValue(dataProperty), null);
                    }
                    else
                    {
                        // Reflection is used when the target is not one of the related type's
                        // metadata data properties.
                        PropertyInfo propertyFrom = sourceMetadata.EntityType.GetProperty(targetProperty);
                        if (propertyFrom == null)
                            continue;

                        propertyTo.SetValue(entity, propertyFrom.GetValue(source, null), null);
                    }
                }
            }
        }
    }
}
