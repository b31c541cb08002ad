using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// An entity metadata store.
    /// </summary>
    public class EntityMetadataStore
    {
        #region Fields (6)

        /// <summary>
        /// The single instance is created eagerly when the class is first touched, so Instance
        /// never returns null and needs no lock of its own.
        /// </summary>
        private static readonly EntityMetadataStore _instance = new EntityMetadataStore();
        /// <summary>
        /// GetEntityMetadata locks on this object; the map properties below take no lock, so any
        /// code that reads or fills them outside that lock can race with it.
        /// </summary>
        public static object lockObject = new object();
        
        /// <summary>
        /// Each map is created on first access by its property, so code in this class should read
        /// the properties rather than these fields, which may still be null.
        /// </summary>
        private Dictionary<Type, Dictionary<string, List<EntityRelation>>> _dependentKeyRelationMap;
        private Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>> _dependentNavigationRelationMap;
        private Dictionary<Type, Dictionary<string, List<EntityRelation>>> _principalKeyRelationMap;
        private Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>> _principalNavigationRelationMap;
        private Dictionary<string, EntityRelation> _relationMap;

        private Dictionary<Type, EntityMetadata> _typeMap;

        #endregion Fields

        #region Properties (7)

        /// <summary>
        /// Gets the entity metadata store for the current domain.
        /// </summary>
        public static EntityMetadataStore Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Gets the descriptions of each dependent relationship.
        /// </summary>
        public Dictionary<Type, Dictionary<string, List<EntityRelation>>> DependentKeyRelationMap
        {
            get
            {
                if (this._dependentKeyRelationMap == null)
                    this._dependentKeyRelationMap = new Dictionary<Type, Dictionary<string, List<EntityRelation>>>();
                return this._dependentKeyRelationMap;
            }
        }

        /// <summary>
        /// Gets the dependent navigation properties that participate in a relationship.
        /// </summary>
        public Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>> DependentNavigationRelationMap
        {
            get
            {
                if (this._dependentNavigationRelationMap == null)
                    this._dependentNavigationRelationMap = new Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>>();
                return this._dependentNavigationRelationMap;
            }
        }

        /// <summary>
        /// Gets the descriptions of each principal relationship.
        /// </summary>
        public Dictionary<Type, Dictionary<string, List<EntityRelation>>> PrincipalKeyRelationMap
        {
            get
            {
                if (this._principalKeyRelationMap == null)
                    this._principalKeyRelationMap = new Dictionary<Type, Dictionary<string, List<EntityRelation>>>();
                return this._principalKeyRelationMap;
            }
        }

        /// <summary>
        /// Gets the principal navigation properties that participate in a relationship.
        /// </summary>
        public Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>> PrincipalNavigationRelationMap
        {
             get
             {
                if (this._principalNavigationRelationMap == null)
                    this._principalNavigationRelationMap = new Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>>();
                return this._principalNavigationRelationMap;
             }
        }

        /// <summary>
        /// Gets the descriptions of each relationship.
        /// </summary>
        public Dictionary<string, EntityRelation> RelationMap
        {
            get
            {
                if (this._relationMap == null)
                    this._relationMap = new Dictionary<string, EntityRelation>();
                return this._relationMap;
            }
        }

        /// <summary>
        /// Gets the entity types and their metadata.
        /// </summary>
        public Dictionary<Type, EntityMetadata> TypeMap
        {
            get
            {
                if (this._typeMap == null)
                    this._typeMap = new Dictionary<Type, EntityMetadata>();
                return this._typeMap;
            }
        }

        #endregion Properties

        #region Methods (2)

        // Public Methods (1) 
        /// <summary>
        /// Gets the entity metadata for the specific type.
        /// </summary>
        /// <param name="type">The entity type.</param>
        public static EntityMetadata GetEntityMetadata(Type type)
        {
            // The lookup, the Activator call and FinalizeMetadata all run under one lock, so two
            // threads asking for the same type do not both construct it.
            lock(lockObject)
            {
                // Only an unregistered type is instantiated; a type that is already in TypeMap is
                // never constructed here again.
                if (!Instance.TypeMap.ContainsKey(type))
                {
                    // Creating an instance triggers the static constructor of the type,
                    // which registers its key(s) and relation(s).
                    Activator.CreateInstance(type);
                }

                // The type is checked again because constructing it does not always register
                // metadata; in that case the method returns null instead of throwing.
                if (Instance.TypeMap.ContainsKey(type))
                {
                    EntityMetadata metadata = Instance.TypeMap[type];
                    // FinalizeMetadata runs on every call, not only the first, so it must be safe
                    // to call repeatedly.
                    metadata.FinalizeMetadata();
                    
                    return metadata;
                }

                return null;
            }
        }

        #endregion Methods
    }
}
