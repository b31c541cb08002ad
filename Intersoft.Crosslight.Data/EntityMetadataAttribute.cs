/*
 * Marks a class with one associated Type, fixed when the attribute is constructed; a class can
 * carry only one such attribute.
 */
using System;

namespace Intersoft.Crosslight.Data
{
    using EntityModel;

    [global::System.AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class EntityMetadataAttribute : Attribute
    {
        public EntityMetadataAttribute(Type type)
        {
            this.Type = type;
        }

        public Type Type { get; private set; }
    }
}
