using System;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Marks a property that leads to related entities (one or a list); it is not a column of the entity's local table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NavigationPropertyAttribute : Attribute
    {
        public NavigationPropertyAttribute(NavigationPropertyType type)
        {
            this.Type = type;
        }

        public NavigationPropertyType Type { get; private set; }
    }
}
