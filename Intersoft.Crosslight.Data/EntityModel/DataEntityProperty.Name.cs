using System;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// The part of the data entity property that is made from a name alone.
    /// </summary>
    public partial class DataEntityProperty<TInstance, TValue>
    {
        /// <summary>
        /// Initializes a property of the given name that is nullable when its value type allows null.
        /// </summary>
        public DataEntityProperty(string propertyName)
            : this(propertyName, !typeof(TValue).IsValueType || Nullable.GetUnderlyingType(typeof(TValue)) != null)
        {
        }
    }
}
