namespace Intersoft.Crosslight.Utilities
{
    /// <summary>
    /// What a custom serializer may add to the JSON written for an object.
    /// </summary>
    public class SerializationContext
    {
        public SerializationContext(object customData)
        {
            this.CustomData = customData;
        }

        /// <summary>Gets the extra data written with the object (a dictionary of names and values).</summary>
        public object CustomData { get; private set; }
    }
}
