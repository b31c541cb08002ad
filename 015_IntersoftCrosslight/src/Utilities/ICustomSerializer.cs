namespace Intersoft.Crosslight.Utilities
{
    /// <summary>
    /// An object that adds its own data when it is written as JSON.
    /// </summary>
    public interface ICustomSerializer
    {
        void OnSerialized(SerializationContext context);
    }
}
