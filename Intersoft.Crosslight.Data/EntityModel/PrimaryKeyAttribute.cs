using System;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Marks a property as (a part of) the primary key of an entity's local table. Several marked properties make a composite key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class PrimaryKeyAttribute : Attribute
    {
    }
}
