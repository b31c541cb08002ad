using Intersoft.Crosslight.Data.ComponentModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

#if WINDOWS_PHONE || NETFX_CORE
using System.Reflection;
#endif

namespace Intersoft.Crosslight.Data.EntityModel
{
    public partial class EntityMetadata
    {
        private ReadOnlyCollection<DataEntityProperty> complexTypeProperties;
        private ReadOnlyCollection<DataEntityProperty> concurrencyProperties;
        private ReadOnlyCollection<DataEntityProperty> dataProperties;
        private ReadOnlyCollection<EntityProperty> entityProperties;
        private ReadOnlyCollection<DataEntityProperty> foreignKeyProperties;
        private EntityProperty incrementalDateProperty;
        private ReadOnlyCollection<DataEntityProperty> keyProperties;
        private EntityProperty logicalDeleteProperty;
        private ReadOnlyCollection<NavigationEntityProperty> navigationListProperties;
        private ReadOnlyCollection<NavigationEntityProperty> navigationProperties;
        private ReadOnlyCollection<NavigationEntityProperty> navigationScalarProperties;
        private Dictionary<DataEntityProperty, List<EntityRelationshipMetadata>> relationshipMetadataFromForeignKeyProperty;
        private Dictionary<NavigationEntityProperty, EntityRelationshipMetadata> relationshipMetadataFromNavigationProperty;
        private Dictionary<Type, EntityRelationshipMetadata> relationshipMetadataFromNavigationPropertyType;
        private List<SelectDescriptor> selectDescriptors;
        private EntityProperty synchronizationProperty;
        private EntityProperty synchronizationStateProperty;

        private Dictionary<string, EntityProperty> entityPropertyMap;
        private List<DataEntityProperty> complexTypePropertiesSource;
        private List<DataEntityProperty> concurrencyPropertiesSource;
        private List<DataEntityProperty> dataPropertiesSource;
        private List<EntityProperty> entityPropertiesSource;
        private Type entityType;
        private List<DataEntityProperty> foreignKeyPropertiesSource;
        private string incrementalDatePropertyName;
        private bool isFinalized;
        private bool isSelectDescriptorFinalized;
        private List<DataEntityProperty> keyPropertiesSource;
        private string logicalDeletePropertyName;
        private List<NavigationEntityProperty> navigationListPropertiesSource;
        private List<NavigationEntityProperty> navigationPropertiesSource;
        private List<NavigationEntityProperty> navigationScalarPropertiesSource;
        private string synchronizationPropertyName;
        private string synchronizationStatePropertyName;

        public ReadOnlyCollection<DataEntityProperty> ComplexTypeProperties
        {
            get
            {
                if (complexTypeProperties == null)
                    complexTypeProperties = new ReadOnlyCollection<DataEntityProperty>(ComplexTypePropertiesSource);

                return complexTypeProperties;
            }
        }

        private List<DataEntityProperty> ComplexTypePropertiesSource
        {
            get { return complexTypePropertiesSource; }
            set { complexTypePropertiesSource = value; }
        }

        public ReadOnlyCollection<DataEntityProperty> ConcurrencyProperties
        {
            get
            {
                if (concurrencyProperties == null)
                    concurrencyProperties = new ReadOnlyCollection<DataEntityProperty>(ConcurrencyPropertiesSource);

                return concurrencyProperties;
            }
        }

        private List<DataEntityProperty> ConcurrencyPropertiesSource
        {
            get { return concurrencyPropertiesSource; }
            set { concurrencyPropertiesSource = value; }
        }

        public ReadOnlyCollection<DataEntityProperty> DataProperties
        {
            get
            {
                if (dataProperties == null)
                    dataProperties = new ReadOnlyCollection<DataEntityProperty>(DataPropertiesSource);

                return dataProperties;
            }
        }

        private List<DataEntityProperty> DataPropertiesSource
        {
            get { return dataPropertiesSource; }
            set { dataPropertiesSource = value; }
        }

        public ReadOnlyCollection<EntityProperty> EntityProperties
        {
            get
            {
                if (entityProperties == null)
                    entityProperties = new ReadOnlyCollection<EntityProperty>(EntityPropertiesSource);

                return entityProperties;
            }
        }

        private List<EntityProperty> EntityPropertiesSource
        {
            get { return entityPropertiesSource; }
            set { entityPropertiesSource = value; }
        }

        public Type EntityType
        {
            get { return entityType; }
            private set { entityType = value; }
        }

        public ReadOnlyCollection<DataEntityProperty> ForeignKeyProperties
        {
            get
            {
                if (foreignKeyProperties == null)
                    foreignKeyProperties = new ReadOnlyCollection<DataEntityProperty>(ForeignKeyPropertiesSource);

                return foreignKeyProperties;
            }
        }

        private List<DataEntityProperty> ForeignKeyPropertiesSource
        {
            get { return foreignKeyPropertiesSource; }
            set { foreignKeyPropertiesSource = value; }
        }

        public EntityProperty IncrementalDateProperty
        {
            get
            {
                if (incrementalDateProperty == null && !string.IsNullOrEmpty(IncrementalDatePropertyName))
                    incrementalDateProperty = DataProperties.FirstOrDefault(o => o.Name == IncrementalDatePropertyName);

                return incrementalDateProperty;
            }
        }

        public string IncrementalDatePropertyName
        {
            get { return incrementalDatePropertyName; }
            set { incrementalDatePropertyName = value; }
        }

        private bool IsFinalized
        {
            get { return isFinalized; }
            set { isFinalized = value; }
        }

        private bool IsSelectDescriptorFinalized
        {
            get { return isSelectDescriptorFinalized; }
            set { isSelectDescriptorFinalized = value; }
        }

        public ReadOnlyCollection<DataEntityProperty> KeyProperties
        {
            get
            {
                if (keyProperties == null)
                    keyProperties = new ReadOnlyCollection<DataEntityProperty>(KeyPropertiesSource);

                return keyProperties;
            }
        }

        private List<DataEntityProperty> KeyPropertiesSource
        {
            get { return keyPropertiesSource; }
            set { keyPropertiesSource = value; }
        }

        public EntityProperty LogicalDeleteProperty
        {
            get
            {
                if (logicalDeleteProperty == null && !string.IsNullOrEmpty(LogicalDeletePropertyName))
                    logicalDeleteProperty = DataProperties.FirstOrDefault(o => o.Name == LogicalDeletePropertyName);

                return logicalDeleteProperty;
            }
        }

        public string LogicalDeletePropertyName
        {
            get { return logicalDeletePropertyName; }
            set { logicalDeletePropertyName = value; }
        }

        public ReadOnlyCollection<NavigationEntityProperty> NavigationListProperties
        {
            get
            {
                if (navigationListProperties == null)
                    navigationListProperties = new ReadOnlyCollection<NavigationEntityProperty>(NavigationListPropertiesSource);

                return navigationListProperties;
            }
        }

        private List<NavigationEntityProperty> NavigationListPropertiesSource
        {
            get { return navigationListPropertiesSource; }
            set { navigationListPropertiesSource = value; }
        }

        public ReadOnlyCollection<NavigationEntityProperty> NavigationProperties
        {
            get
            {
                if (navigationProperties == null)
                    navigationProperties = new ReadOnlyCollection<NavigationEntityProperty>(NavigationPropertiesSource);

                return navigationProperties;
            }
        }

        private List<NavigationEntityProperty> NavigationPropertiesSource
        {
            get { return navigationPropertiesSource; }
            set { navigationPropertiesSource = value; }
        }

        public ReadOnlyCollection<NavigationEntityProperty> NavigationScalarProperties
        {
            get
            {
                if (navigationScalarProperties == null)
                    navigationScalarProperties = new ReadOnlyCollection<NavigationEntityProperty>(NavigationScalarPropertiesSource);

                return navigationScalarProperties;
            }
        }

        private List<NavigationEntityProperty> NavigationScalarPropertiesSource
        {
            get { return navigationScalarPropertiesSource; }
            set { navigationScalarPropertiesSource = value; }
        }

        public Dictionary<DataEntityProperty, List<EntityRelationshipMetadata>> RelationshipMetadataFromForeignKeyProperty
        {
            get
            {
                if (relationshipMetadataFromForeignKeyProperty == null)
                    relationshipMetadataFromForeignKeyProperty = new Dictionary<DataEntityProperty, List<EntityRelationshipMetadata>>();

                return relationshipMetadataFromForeignKeyProperty;
            }
        }

        public Dictionary<NavigationEntityProperty, EntityRelationshipMetadata> RelationshipMetadataFromNavigationProperty
        {
            get
            {
                if (relationshipMetadataFromNavigationProperty == null)
                    relationshipMetadataFromNavigationProperty = new Dictionary<NavigationEntityProperty, EntityRelationshipMetadata>();

                return relationshipMetadataFromNavigationProperty;
            }
        }

        public Dictionary<Type, EntityRelationshipMetadata> RelationshipMetadataFromNavigationPropertyType
        {
            get
            {
                if (relationshipMetadataFromNavigationPropertyType == null)
                    relationshipMetadataFromNavigationPropertyType = new Dictionary<Type, EntityRelationshipMetadata>();

                return relationshipMetadataFromNavigationPropertyType;
            }
        }

        public EntityProperty SynchronizationProperty
        {
            get
            {
                if (synchronizationProperty == null && !string.IsNullOrEmpty(SynchronizationPropertyName))
                    synchronizationProperty = DataProperties.FirstOrDefault(o => o.Name == SynchronizationPropertyName);

                return synchronizationProperty;
            }
        }

        public List<SelectDescriptor> SelectDescriptors
        {
            get
            {
                if (selectDescriptors == null)
                    selectDescriptors = new List<SelectDescriptor>();

                return selectDescriptors;
            }
        }

        public EntityProperty SynchronizationStateProperty
        {
            get
            {
                if (synchronizationStateProperty == null && !string.IsNullOrEmpty(SynchronizationStatePropertyName))
                    synchronizationStateProperty = DataProperties.FirstOrDefault(o => o.Name == SynchronizationStatePropertyName);

                return synchronizationStateProperty;
            }
        }

        public string SynchronizationPropertyName
        {
            get { return synchronizationPropertyName; }
            set { synchronizationPropertyName = value; }
        }

        public string SynchronizationStatePropertyName
        {
            get { return synchronizationStatePropertyName; }
            set { synchronizationStatePropertyName = value; }
        }

        internal Dictionary<string, EntityProperty> EntityPropertyMap
        {
            get
            {
                if (entityPropertyMap == null)
                    entityPropertyMap = new Dictionary<string, EntityProperty>();

                return entityPropertyMap;
            }
        }

        internal void FinalizeMetadata()
        {
            if (IsFinalized)
                return;

            foreach (NavigationEntityProperty navigationProperty in NavigationPropertiesSource)
            {
                Type propertyType = navigationProperty.DataType;

                if (!navigationProperty.IsScalar)
                    propertyType = navigationProperty.DataType.GetItemType();

                var associatedForeignKeys = ForeignKeyProperties.Where(o => o.RelatedNavigationProperties.
                    Contains(navigationProperty.Name)).ToList();

                if (associatedForeignKeys.Count > 0)
                {
                    var entityRelationshipMetadata = new EntityRelationshipMetadata()
                    {
                        ForeignKeyProperties = associatedForeignKeys,
                        NavigationProperty = navigationProperty,
                        TargetType = propertyType
                    };

                    foreach (var associatedForeignKeyProperty in associatedForeignKeys)
                    {
                        if (RelationshipMetadataFromForeignKeyProperty.ContainsKey(associatedForeignKeyProperty))
                            RelationshipMetadataFromForeignKeyProperty[associatedForeignKeyProperty].Add(
                                    entityRelationshipMetadata);
                        else
                        {
                            var entityRelationshipMetadataForAssociatedProperty = new List<EntityRelationshipMetadata>();
                            entityRelationshipMetadataForAssociatedProperty.Add(entityRelationshipMetadata);

                            RelationshipMetadataFromForeignKeyProperty.Add(associatedForeignKeyProperty,
                                entityRelationshipMetadataForAssociatedProperty);
                        }
                    }

                    if (!RelationshipMetadataFromNavigationProperty.ContainsKey(navigationProperty))
                        RelationshipMetadataFromNavigationProperty.Add(navigationProperty, entityRelationshipMetadata);

                    if (!RelationshipMetadataFromNavigationPropertyType.ContainsKey(propertyType))
                        RelationshipMetadataFromNavigationPropertyType.Add(propertyType, entityRelationshipMetadata);
                }
                else
                {
                    var entityRelationshipMetadata = new EntityRelationshipMetadata()
                    {
                        NavigationProperty = navigationProperty,
                        TargetType = propertyType
                    };

                    if (!RelationshipMetadataFromNavigationProperty.ContainsKey(navigationProperty))
                        RelationshipMetadataFromNavigationProperty.Add(navigationProperty, entityRelationshipMetadata);

                    if (!RelationshipMetadataFromNavigationPropertyType.ContainsKey(propertyType))
                        RelationshipMetadataFromNavigationPropertyType.Add(propertyType, entityRelationshipMetadata);
                }
            }

            // Select Descriptors
            if (!IsSelectDescriptorFinalized)
            {
                var properties = EntityType.GetProperties();

                for (int i = 0; i < properties.Length; i++)
                {
                    var property = properties[i];

                    var attribute = property.GetAttribute<SelectAttribute>();

                    if (attribute != null)
                    {
                        SelectDescriptors.Add(new SelectDescriptor(attribute.PropertyName, property.Name,
                            attribute.Aggregate, attribute.AggregateMember));
                    }
                }

                IsSelectDescriptorFinalized = true;
            }

            IsFinalized = true;
        }

        /// <summary>
        /// Determines wheter a foreign key with the given property exists.
        /// </summary>
        /// <param name="property">The <see cref="EntityProperty"/> representing foreign key.</param>
        /// <returns>True if a foreign key with the given property exists; otherwise false.</returns>
        public bool HasForeignKey(EntityProperty property)
        {
            return HasForeignKey(property.Name);
        }

        /// <summary>
        /// Determines wheter a foreign key with the given name exists.
        /// </summary>
        /// <param name="name">The name of the <see cref="EntityProperty"/> representing foreign key.</param>
        /// <returns>True if a foreign key with the given name exists; otherwise false.</returns>
        public bool HasForeignKey(string name)
        {
            return ForeignKeyProperties.FirstOrDefault(o => o.Name == name) != null;
        }

        /// <summary>
        /// Gets the <see cref="EntityMetadata"/> categorized entities by <see cref="Type"/>.
        /// </summary>
        public static Dictionary<Type, System.Collections.IList> GetCategorizedEntities(System.Collections.IEnumerable
            entities)
        {
            Dictionary<Type, System.Collections.IList> categorizedEntities = new Dictionary<Type, System.Collections.IList>();

            foreach (object entity in entities)
            {
                Type type = entity.GetType();

                if (!categorizedEntities.ContainsKey(type))
                    categorizedEntities.Add(type, new List<object>());

                categorizedEntities[type].Add(entity);
            }

            return categorizedEntities;
        }

        /// <summary>
        /// Gets the <see cref="EntityMetadata"/> insert order priority by <see cref="Type"/>.
        /// </summary>
        public static List<Type> GetInsertOrderPriority(Dictionary<Type, System.Collections.IList> categorizedEntities)
        {
            List<Type> orderPriority = new List<Type>();
            Dictionary<Type, TypePriority> typePriorityDictionary = new Dictionary<Type, TypePriority>();

            foreach (var categorizedEntity in categorizedEntities)
            {
                Type type = categorizedEntity.Key;

                if (!typePriorityDictionary.ContainsKey(type))
                    typePriorityDictionary.Add(type, new TypePriority() { Type = type });
            }

            foreach (var typePriority in typePriorityDictionary)
            {
                if (typePriority.Value.Ordered)
                    continue;

                GetInsertOrderPriority(typePriority.Value, typePriorityDictionary, orderPriority);
            }

            return orderPriority;
        }

        private static void GetInsertOrderPriority(TypePriority typePriority,
            Dictionary<Type, TypePriority> typePriorityDictionary, List<Type> orderPriority)
        {
            var metadata = EntityMetadataStore.GetEntityMetadata(typePriority.Type);

            if (metadata != null)
            {
                typePriority.Ordered = true;

                foreach (var property in metadata.NavigationScalarProperties)
                {
                    if (typePriorityDictionary.ContainsKey(property.DataType))
                    {
                        var foreignKeyTypePriority = typePriorityDictionary[property.DataType];

                        if (foreignKeyTypePriority != null)
                        {
                            if (!foreignKeyTypePriority.Ordered)
                                GetInsertOrderPriority(foreignKeyTypePriority, typePriorityDictionary, orderPriority);
                        }
                    }
                }

                if (!orderPriority.Contains(typePriority.Type))
                    orderPriority.Add(typePriority.Type);
            }
            else
            {
                if (!orderPriority.Contains(typePriority.Type))
                    orderPriority.Add(typePriority.Type);
            }
        }

        #region Helper Methods

        public static EntityProperty GetProperty(Type entityType, string propertyName)
        {
            var metadata = EntityMetadataStore.GetEntityMetadata(entityType);

            if (metadata != null)
            {
                return metadata.EntityProperties.FirstOrDefault(o => o.Name == propertyName);
            }

            return null;
        }

        internal static bool IsClient()
        {
            if (Containers.IocContainer.Current.CanResolve<IAppDomainInfo>())
            {
                var info = Containers.IocContainer.Current.Resolve<IAppDomainInfo>();

                return info.ApplicationType == ApplicationType.Client;
            }

            return true;
        }

        /// <summary>
        /// Registers the specified <see cref="EntityProperty"/>.
        /// </summary>
        /// <param name="property">The <see cref="EntityProperty"/> to register.</param>
        /// <returns>The specified <see cref="EntityProperty" />.</returns>
        public static EntityProperty Register(EntityProperty property)
        {
            if (!EntityMetadataStore.Instance.TypeMap.ContainsKey(property.EntityType))
                EntityMetadataStore.Instance.TypeMap.Add(property.EntityType, new EntityMetadata()
                {
                    EntityType = property.EntityType
                });

            EntityMetadata metadata = EntityMetadataStore.Instance.TypeMap[property.EntityType];

            if (metadata != null)
            {
                metadata.EntityPropertyMap.Add(property.Name, property);

                metadata.EntityPropertiesSource.Add(property);

                DataEntityProperty dataProperty = property as DataEntityProperty;

                if (dataProperty != null)
                {
                    metadata.DataPropertiesSource.Add(dataProperty);

                    if (dataProperty.IsComplexType)
                        metadata.ComplexTypePropertiesSource.Add(dataProperty);

                    if (!string.IsNullOrEmpty(dataProperty.RelatedNavigationPropertyName))
                    {
                        metadata.ForeignKeyPropertiesSource.Add(dataProperty);

                        dataProperty.RelatedNavigationProperties =
                            dataProperty.RelatedNavigationPropertyName.Split(',').ToList();

                        dataProperty.RelatedNavigationPropertyKeys =
                            dataProperty.RelatedNavigationPropertyKey.Split(',').ToList();
                    }

                    if (dataProperty.IsPartOfKey)
                        metadata.KeyPropertiesSource.Add(dataProperty);
                }

                NavigationEntityProperty navigationProperty = property as NavigationEntityProperty;

                if (navigationProperty != null)
                {
                    metadata.NavigationPropertiesSource.Add(navigationProperty);

                    if (navigationProperty.IsScalar)
                        metadata.NavigationScalarPropertiesSource.Add(navigationProperty);
                    else
                        metadata.NavigationListPropertiesSource.Add(navigationProperty);
                }
            }

            return property;
        }

        public static void RegisterIncrementalLoadingProperty(Type type, string propertyName)
        {
            if (!EntityMetadataStore.Instance.TypeMap.ContainsKey(type))
                EntityMetadataStore.Instance.TypeMap.Add(type, new EntityMetadata()
                {
                    EntityType = type,
                });

            EntityMetadata metadata = EntityMetadataStore.Instance.TypeMap[type];

            if (metadata != null)
                metadata.IncrementalDatePropertyName = propertyName;
        }

        public static void RegisterLogicalDeleteProperty(Type type, string propertyName)
        {
            if (!EntityMetadataStore.Instance.TypeMap.ContainsKey(type))
                EntityMetadataStore.Instance.TypeMap.Add(type, new EntityMetadata()
                {
                    EntityType = type,
                });

            EntityMetadata metadata = EntityMetadataStore.Instance.TypeMap[type];

            if (metadata != null)
                metadata.LogicalDeletePropertyName = propertyName;
        }

        public static void RegisterSynchronizationProperty(Type type, string propertyName)
        {
            if (!EntityMetadataStore.Instance.TypeMap.ContainsKey(type))
                EntityMetadataStore.Instance.TypeMap.Add(type, new EntityMetadata()
                {
                    EntityType = type,
                });

            EntityMetadata metadata = EntityMetadataStore.Instance.TypeMap[type];

            if (metadata != null)
                metadata.SynchronizationPropertyName = propertyName;
        }

        public static void RegisterSynchronizationStateProperty(Type type, string propertyName)
        {
            if (!EntityMetadataStore.Instance.TypeMap.ContainsKey(type))
                EntityMetadataStore.Instance.TypeMap.Add(type, new EntityMetadata()
                {
                    EntityType = type,
                });

            EntityMetadata metadata = EntityMetadataStore.Instance.TypeMap[type];

            if (metadata != null)
                metadata.SynchronizationStatePropertyName = propertyName;
        }

        #endregion
    }
}
