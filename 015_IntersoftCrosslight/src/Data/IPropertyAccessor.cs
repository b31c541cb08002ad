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
    }
}
