using System;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Marks a property whose value is selected from another property of the server's data (optionally aggregated).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class SelectAttribute : Attribute
    {
        public SelectAttribute(string propertyName)
        {
            this.PropertyName = propertyName;
        }

        public SelectAttribute(string propertyName, Aggregate aggregate, string aggregateMember)
            : this(propertyName)
        {
            this.Aggregate = aggregate;
            this.AggregateMember = aggregateMember;
        }

        public string PropertyName { get; private set; }

        public Aggregate Aggregate { get; set; }

        public string AggregateMember { get; set; }
    }
}
