using System;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Lets an object serve named values of its own (beyond its CLR properties); property paths
    /// ask it before looking for a CLR property.
    /// </summary>
    public interface IPropertyAccessor
    {
        bool HasPropertyAccessor(string propertyName);

        object GetValue(string propertyName);

        void SetValue(string propertyName, object value);

        Type GetType(string propertyName);
    }
}
