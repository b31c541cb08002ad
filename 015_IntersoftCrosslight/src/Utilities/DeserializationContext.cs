namespace Intersoft.Crosslight.Utilities
{
    /// <summary>
    /// The JSON that an object was read from.
    /// </summary>
    public class DeserializationContext
    {
        public DeserializationContext(object jsonObject)
        {
            this.JsonObject = jsonObject;
        }

        /// <summary>Gets the JSON object (a dictionary of names and values).</summary>
        public object JsonObject { get; private set; }
    }
}
