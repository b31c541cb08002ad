using System;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Marks an integer primary key whose value the local database assigns on insert.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class AutoIncrementAttribute : Attribute
    {
    }
}
