using System;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// An entity type while the insert order of entity types is worked out.
    /// </summary>
    public class TypePriority
    {
        public Type Type { get; set; }

        /// <summary>Gets or sets whether the type already has its place in the order.</summary>
        public bool Ordered { get; set; }
    }
}
