using System;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Reads the entity metadata of types.
    /// </summary>
    public static class EntityTypeExtensions
    {
        /// <summary>
        /// Returns the entity metadata registered for the type, or null.
        /// </summary>
        public static EntityMetadata GetEntityMetadata(this Type type)
        {
            return EntityMetadataStore.GetEntityMetadata(type);
        }
    }
}
