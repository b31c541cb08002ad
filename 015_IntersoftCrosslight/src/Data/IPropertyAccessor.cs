namespace Intersoft.Crosslight.Data
{
    /// <summary>
    /// An object whose properties can be read and written by name.
    /// </summary>
    public interface IPropertyAccessor
    {
        bool HasPropertyAccessor(string propertyName);

        object GetValue(string propertyName);

        void SetValue(string propertyName, object value);

        /// <summary>Returns the type of the property of the given name, or null.</summary>
        System.Type GetType(string propertyName);
    }
}
