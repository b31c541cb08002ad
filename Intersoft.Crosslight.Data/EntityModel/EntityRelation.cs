using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Represents relation between two entities.
    /// </summary>
    public class EntityRelation
    {
        /// <summary>
        /// Each cache field is filled on first read of its ID property and is not cleared when the
        /// matching key array is later reassigned, so reassigning keys after the first read leaves
        /// a stale ID.
        /// </summary>
        private string dependentKeyPropertiesID;
        private string principalKeyPropertiesID;        

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityRelation"/> class.
        /// </summary>
        /// <param name="name">Name of the relation.</param>
        /// <param name="principalType">Type of the principal entity.</param>
        /// <param name="principalKeys">List of keys on primary entity.</param>
        /// <param name="principalMultiplicity">Multiplicity of the primary entity.</param>
        /// <param name="principalNavigationProperty">Navigation property on the primary entity relating to this relation.</param>
        /// <param name="dependentType">Type of the dependent entity.</param>
        /// <param name="dependentKeys">List of keys on dependent entity.</param>
        /// <param name="dependentMultiplicity">Multiplicity of the dependent entity.</param>
        /// <param name="dependentNavigationProperty">Navigation property on the dependent entity relating to this relation.</param>
        public EntityRelation(string name,
                              Type principalType,
                              EntityProperty[] principalKeys,
                              Multiplicity principalMultiplicity,
                              EntityProperty principalNavigationProperty,
                              Type dependentType,
                              EntityProperty[] dependentKeys,
                              Multiplicity dependentMultiplicity,
                              EntityProperty dependentNavigationProperty)
        {
            Name = name;
            PrincipalType = principalType;
            // OfType drops any key that is not a DataEntityProperty without an error, so the
            // stored array can be shorter than the one passed in, or empty.
            PrincipalKeyProperties = principalKeys.OfType<DataEntityProperty>().ToArray();
            PrincipalMultiplicity = principalMultiplicity;
            // The "as" cast leaves the navigation property null when the argument is not a
            // NavigationEntityProperty; Register then leaves that side out of the navigation
            // map.
            PrincipalNavigationProperty = principalNavigationProperty as NavigationEntityProperty;
            DependentType = dependentType;
            DependentKeyProperties = dependentKeys.OfType<DataEntityProperty>().ToArray();
            DependentMultiplicity = dependentMultiplicity;
            // Same rule as the principal side: a non-navigation property becomes null here.
            DependentNavigationProperty = dependentNavigationProperty as NavigationEntityProperty;
        }
        /// <summary>
        /// Gets or sets the dependent keys.
        /// </summary>
        /// <value>The dependent keys.</value>
        public DataEntityProperty[] DependentKeyProperties { get; set; }
        /// <summary>
        /// Gets the identifier of the dependent keys.
        /// </summary>
        /// <value>The comma separated names of the dependent keys.</value>
        internal string DependentKeyPropertiesID
        {
            get
            {
                // An empty string counts as "not computed", so a relation with no data keys
                // rebuilds its empty ID on every read.
                if(string.IsNullOrEmpty(dependentKeyPropertiesID))                
                    dependentKeyPropertiesID = GetKeyPropertiesID(DependentKeyProperties);   
                             
                return dependentKeyPropertiesID;
            }
        }

        /// <summary>
        /// Gets or sets the multiplicity.
        /// </summary>
        /// <value>The dependent multiplicity.</value>
        public Multiplicity DependentMultiplicity { get; set; }
        /// <summary>
        /// Gets or sets the dependent navigation property.
        /// </summary>
        /// <value>The dependent navigation property.</value>
        public NavigationEntityProperty DependentNavigationProperty { get; set; }
        /// <summary>
        /// Gets or sets the type of the dependent.
        /// </summary>
        /// <value>The type of the dependent.</value>
        public Type DependentType { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the principal keys.
        /// </summary>
        /// <value>The principal keys.</value>
        public DataEntityProperty[] PrincipalKeyProperties { get; set; }
        /// <summary>
        /// Gets the identifier of the principal keys.
        /// </summary>
        /// <value>The comma separated names of the principal keys.</value>
        internal string PrincipalKeyPropertiesID
        {
            get
            {
                // Same lazy rule as the dependent ID: an empty result is recomputed on every read.
                if (string.IsNullOrEmpty(principalKeyPropertiesID))
                    principalKeyPropertiesID = GetKeyPropertiesID(PrincipalKeyProperties);

                return principalKeyPropertiesID;
            }
        }
        /// <summary>
        /// Gets or sets the multiplicity.
        /// </summary>
        /// <value>The principal multiplicity.</value>
        public Multiplicity PrincipalMultiplicity { get; set; }
        /// <summary>
        /// Gets or sets the principal navigation property.
        /// </summary>
        /// <value>The principal navigation property.</value>
        public NavigationEntityProperty PrincipalNavigationProperty { get; set; }
        /// <summary>
        /// Gets or sets the type of the principal.
        /// </summary>
        /// <value>The type of the principal.</value>
        public Type PrincipalType { get; set; }

        /// <summary>
        /// Joins the names of the DataEntityProperty items in enumeration order, separated by
        /// commas. For example, keys Id then Code give "Id,Code", and Code then Id give a different
        /// ID. Items of any other type are skipped, and an input with no data properties gives "".
        /// </summary>
        internal static string GetKeyPropertiesID(IEnumerable properties)
        {
            StringBuilder sb = new StringBuilder ();
            foreach (object item in properties)
            {
                DataEntityProperty property = item as DataEntityProperty;
                if (property == null)
                    continue;
                // The comma is added only between names, so there is none at the start or end.
                if (sb.Length != 0)
                    sb.Append (",");
                sb.Append (property.Name);
            }

            return sb.ToString ();
        }

        /// <summary>
        /// Registers the specified entity relation.
        /// </summary>
        /// <param name="entityRelation">The entity relation.</param>
        /// <returns>The registered relation.</returns>
        public static EntityRelation Register(EntityRelation entityRelation)
        {
            // Keeps the first relation registered under a name; a later relation with the same
            // name is not stored in this map, but it is still added to the key and navigation maps
            // below.
            if (!EntityMetadataStore.Instance.RelationMap.ContainsKey(entityRelation.Name))
                EntityMetadataStore.Instance.RelationMap.Add(entityRelation.Name, entityRelation);

            // The metadata maps are built in several check-then-add steps with no locking here, so
            // concurrent registration is not coordinated by this method.
            if (!EntityMetadataStore.Instance.PrincipalKeyRelationMap.ContainsKey(entityRelation.PrincipalType))
            {
                EntityMetadataStore.Instance.PrincipalKeyRelationMap.Add(entityRelation.PrincipalType, 
                    new Dictionary<string, List<EntityRelation>>());                
            }

            Dictionary<string, List<EntityRelation>> primaryRelationMap =
                EntityMetadataStore.Instance.PrincipalKeyRelationMap[entityRelation.PrincipalType];
            // Relations are grouped by the comma-joined key ID, so several relations that share
            // the same principal key columns end up in one list.
            if (!primaryRelationMap.ContainsKey(entityRelation.PrincipalKeyPropertiesID))
            {
                primaryRelationMap.Add(entityRelation.PrincipalKeyPropertiesID, new List<EntityRelation>());
            }

            List<EntityRelation> pRelations = primaryRelationMap[entityRelation.PrincipalKeyPropertiesID];
            // List.Contains uses Equals, so registering the same instance again does not duplicate
            // it.
            if (!pRelations.Contains(entityRelation))
            {
                pRelations.Add(entityRelation);
            }

            if (!EntityMetadataStore.Instance.PrincipalNavigationRelationMap
                .ContainsKey(entityRelation.PrincipalType))
            {
                EntityMetadataStore.Instance.PrincipalNavigationRelationMap.Add(entityRelation.PrincipalType, 
                    new Dictionary<NavigationEntityProperty, EntityRelation>());                
            }

            Dictionary<NavigationEntityProperty, EntityRelation> primaryNavigationMap =
                EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityRelation.PrincipalType];
            // A null navigation property is skipped here, because Dictionary does not accept null
            // keys. Only the first relation for a given navigation property is kept.
            if (entityRelation.PrincipalNavigationProperty != null &&
                !primaryNavigationMap.ContainsKey(entityRelation.PrincipalNavigationProperty))
                primaryNavigationMap.Add(entityRelation.PrincipalNavigationProperty, entityRelation);

            if (!EntityMetadataStore.Instance.DependentKeyRelationMap.ContainsKey(entityRelation.DependentType))
            {
                EntityMetadataStore.Instance.DependentKeyRelationMap.Add(entityRelation.DependentType, 
                    new Dictionary<string, List<EntityRelation>>());                
            }

            Dictionary<string, List<EntityRelation>> dependentRelationMap = 
                EntityMetadataStore.Instance.DependentKeyRelationMap[entityRelation.DependentType];
                
            // Dependent relations are indexed the same way as principal ones, by type and then by
            // key ID, so a lookup must build the ID with the same name order.
            if (!dependentRelationMap.ContainsKey(entityRelation.DependentKeyPropertiesID))
            {
                dependentRelationMap.Add(entityRelation.DependentKeyPropertiesID, 
                    new List<EntityRelation>());
            }
            
            List<EntityRelation> dRelations = dependentRelationMap[entityRelation.DependentKeyPropertiesID];
            if (!dRelations.Contains(entityRelation))
            {
                dRelations.Add(entityRelation);
            }

            if (!EntityMetadataStore.Instance.DependentNavigationRelationMap.ContainsKey(entityRelation.DependentType))
            {
                EntityMetadataStore.Instance.DependentNavigationRelationMap.Add(entityRelation.DependentType, 
                    new Dictionary<NavigationEntityProperty, EntityRelation>());                
            }

            Dictionary<NavigationEntityProperty, EntityRelation> dependentNavigationMap =
                EntityMetadataStore.Instance.DependentNavigationRelationMap[entityRelation.DependentType];
            // Same rule as the principal navigation map: a null key is skipped, and the first relation
            // registered wins.
            if (entityRelation.DependentNavigationProperty != null &&
                !dependentNavigationMap.ContainsKey(entityRelation.DependentNavigationProperty))
                dependentNavigationMap.Add(entityRelation.DependentNavigationProperty, entityRelation);

            // The same instance that was passed in is returned, even when another relation with
            // that name was registered earlier.
            return entityRelation;            
        }
    }
}
