/*
 * Reads a type's primary key values from an instance in two ways. The first uses entity metadata
 * and keys the result by EntityProperty. The second uses reflection over public properties marked
 * with PrimaryKeyAttribute and keys the result by property name.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Data
{
    using ComponentModel;
    using EntityModel;

    public static class TypeExtensions
    {
        public static Dictionary<EntityProperty, object> GetKeyValues(this Type source, IEntity instance)
        {
            Dictionary<EntityProperty, object> keyValues = new Dictionary<EntityProperty,object>();

            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(source);
            // A type with no metadata yields an empty dictionary, not null.
            if (metadata != null)
            {
                foreach (DataEntityProperty property in metadata.KeyProperties)
                {
                    keyValues.Add(property, instance.GetValue(property));
                }
            }

            return keyValues;
        }

        public static Dictionary<string, object> GetKeyValues(this Type source, object instance)
        {
            Dictionary<string, object> keyValues = new Dictionary<string,object>();

            System.Reflection.PropertyInfo[] properties = source.GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                var property = properties[i];

                PrimaryKeyAttribute keyAttribute = property.GetAttribute<PrimaryKeyAttribute>();
                // Properties without the attribute are skipped, so a type with no marked
                // properties yields an empty dictionary.
                if (keyAttribute == null)
                    continue;

                object value = property.GetValue(instance, null);
                keyValues.Add(property.Name, value);
            }

            return keyValues;
        }
    }
}
