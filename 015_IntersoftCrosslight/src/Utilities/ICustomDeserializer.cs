namespace Intersoft.Crosslight.Utilities
{
    /// <summary>
    /// An object that reads its own data when it is read from JSON.
    /// </summary>
    public interface ICustomDeserializer
    {
        void OnDeserialized(DeserializationContext context);
    }
}
