using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Represents the base class for all data entity model properties.
    /// </summary>
    public abstract class DataEntityProperty : EntityProperty
    {
        /// <summary>
        /// Holds only an explicitly given key. An empty or null value is not kept as a real key;
        /// the public getter replaces it with Name.
        /// </summary>
        private string relatedNavigationPropertyKey;
        /// <summary>
        /// Cache keyed first by related navigation property key, then by target entity type. It is
        /// created lazily through RelatedNavigationPropertyReferences and only filled by
        /// GetRelatedKeyPropertyReference.
        /// </summary>
        private Dictionary<string, Dictionary<Type, DataEntityProperty>> relatedNavigationPropertyReferences;

        /// <summary>
        /// Creates a new entity property instance based on the given information.
        /// </summary>
        protected DataEntityProperty(
            Type entityType,
            string propertyName,
            Type dataType,
            bool isNullable
            )
            : base(entityType, propertyName, dataType, isNullable)
        {
        }

        /// <summary>
        /// Gets or sets the property's default value.
        /// </summary>
        /// <value>
        /// The default value.
        /// </value>
        public object DefaultValue { get; set; }

        /// <summary>
        /// Gets a value indicating whether this property can
        /// auto increment its underlying value.
        /// </summary>
        /// <value>
        /// true if this property is an auto increment one; otherwise, false.
        /// </value>
        public bool IsAutoIncrementing { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether this property represents a Complex Type.
        /// </summary>
        /// <value>
        /// <c>true</c> if this property is complex type; otherwise, <c>false</c>.
        /// </value>
        public bool IsComplexType { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether this property is computed.
        /// </summary>
        /// <value>
        /// true if this property is computed; otherwise, false.
        /// </value>
        public bool IsComputed { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether this is
        /// a foreign key related one.
        /// </summary>
        /// <value>
        /// true if this instance is foreign key one; otherwise, false.
        /// </value>
        public bool IsForeignKeyProperty { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether this property is native, it belongs to the entity implementation.
        /// </summary>
        /// <value>
        /// <c>true</c> if this property is native; otherwise, <c>false</c> for a wrapper property.
        /// </value>
        public bool IsNativeProperty { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether this property belongs
        /// to the key.
        /// </summary>
        /// <value>
        /// true if this property is belongs to key; otherwise, false.
        /// </value>
        public bool IsPartOfKey { get; protected set; }

        /// <summary>
        /// Gets the list with all related navigations properties defined in the
        /// current entity. These properties are keys based on values defined
        /// by RelatedNavigationPropertyKey property value.
        /// </summary>
        /// <value>
        /// The related navigation properties.
        /// </value>
        public List<string> RelatedNavigationProperties { get; internal set; }

        /// <summary>
        /// Gets or sets the related navigation property key.
        /// </summary>
        /// <value>
        /// The related navigation property key.
        /// </value>
        public string RelatedNavigationPropertyKey
        {
            // Falls back to the property's own Name when no key was given. So the constructor
            // default of "" means "match a target property with the same name".
            get { return string.IsNullOrEmpty(relatedNavigationPropertyKey) ? Name : relatedNavigationPropertyKey; }
            protected set { relatedNavigationPropertyKey = value; }
        }

        /// <summary>
        /// Gets the related navigation property keys.
        /// </summary>
        /// <value>
        /// The related navidation property keys.
        /// </value>
        public List<string> RelatedNavigationPropertyKeys { get; internal set; }

        /// <summary>
        /// Gets the name of the related navigation property on the other end of the relationship.
        /// </summary>
        /// <value>
        /// The related navigation property name.
        /// </value>
        public string RelatedNavigationPropertyName { get; protected set; }

        /// <summary>
        /// Gets the relation related navigation property references coresponding to the keys
        /// index based defined in the RelatedNavigationPropertyKeys collection.
        /// </summary>
        /// <value>
        /// The related navigation property references.
        /// </value>
        private Dictionary<string, Dictionary<Type, DataEntityProperty>> RelatedNavigationPropertyReferences
        {
            // Created on first access, so properties that never resolve related keys never
            // allocate the dictionary.
            get { return relatedNavigationPropertyReferences ?? (relatedNavigationPropertyReferences = new Dictionary<string, Dictionary<Type, DataEntityProperty>>()); }
        }

        /// <summary>
        /// Gets the related key property reference.
        /// </summary>
        /// <param name="targetIndex">Index of the target.</param>
        /// <param name="targetMetadata">The target metadata.</param>
        /// <returns>
        /// The related key property reference.
        /// </returns>
        internal DataEntityProperty GetRelatedKeyPropertyReference(int targetIndex, EntityMetadata targetMetadata)
        {
            // targetIndex must be a valid index into RelatedNavigationPropertyKeys. That list is
            // set internally and is not created here, so a null list or an out-of-range index
            // throws.
            string relatedNavigationPropertyKey = RelatedNavigationPropertyKeys[targetIndex];

            Dictionary<Type, DataEntityProperty> relatedKeyPropertyReferences;
            // Lookup and insert go through the same outer dictionary, so each key gets one inner
            // map. Later calls for the same key reuse that map.
            if (RelatedNavigationPropertyReferences.ContainsKey(relatedNavigationPropertyKey))
            {
                relatedKeyPropertyReferences = RelatedNavigationPropertyReferences[relatedNavigationPropertyKey];
            }
            else
            {
                relatedKeyPropertyReferences = new Dictionary<Type, DataEntityProperty>();
                RelatedNavigationPropertyReferences.Add(relatedNavigationPropertyKey, relatedKeyPropertyReferences);
            }

            // Results are cached per target entity type, because the same key name can resolve to
            // different properties on different target types.
            if (relatedKeyPropertyReferences.ContainsKey(targetMetadata.EntityType))
            {
                return relatedKeyPropertyReferences[targetMetadata.EntityType];
            }

            // Matches the target property by name equal to the key. If nothing matches, or the
            // match is not a DataEntityProperty, the result is null.
            DataEntityProperty targetKeyPropertyReference =
                targetMetadata.EntityProperties.FirstOrDefault(o => o.Name == relatedNavigationPropertyKey) as DataEntityProperty;
            // A null result is cached too. A later call for the same key and type returns null
            // straight from the cache without searching again.
            relatedKeyPropertyReferences.Add(targetMetadata.EntityType, targetKeyPropertyReference);

            return targetKeyPropertyReference;
        }
    }
}
