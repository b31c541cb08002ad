using System;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Tells the kind that a date property is written in and read back as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class DateTimeSerializationAttribute : Attribute
    {
        public DateTimeSerializationAttribute(DateTimeKind kind)
        {
            this.Kind = kind;
        }

        public DateTimeKind Kind { get; private set; }
    }
}
