using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Defines the entity relationship metadata.
    /// </summary>
    public class EntityRelationshipMetadata
    {
        /// <summary>
        /// Gets or sets the foreign key properties.
        /// </summary>
        /// <value>
        /// The foreign key properties.
        /// </value>
        public List<DataEntityProperty> ForeignKeyProperties { get; set; }

        /// <summary>
        /// Gets a value indicating whether
        /// the association found represents a scalar relationship
        /// or a collection of entities.
        /// </summary>
        /// <value>
        /// true if is scalar; otherwise, false.
        /// </value>
        public bool? IsScalar
        {
            // Returns null rather than false when no navigation property is set, so callers can
            // tell "unknown" apart from "collection". A value of true means scalar, and false
            // means a collection of entities.
            get { return this.NavigationProperty == null ? null : (bool?)this.NavigationProperty.IsScalar; }
        }

        /// <summary>
        /// Gets or sets the navigation property.
        /// </summary>
        /// <value>
        /// The navigation property.
        /// </value>
        public NavigationEntityProperty NavigationProperty { get; set; }

        /// <summary>
        /// Gets or sets the type associated with the navigation property.
        /// </summary>
        /// <value>
        /// The type of the target.
        /// </value>
        public Type TargetType { get; set; }
    }
}
