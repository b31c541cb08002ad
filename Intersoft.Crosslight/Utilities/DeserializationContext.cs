namespace Intersoft.Crosslight.Utilities
{
	/// <summary>
	/// What an object is given after it has been read from JSON: the JSON object it was read from.
	/// </summary>
	public class DeserializationContext
	{
		public DeserializationContext(JsonObject jsonObject)
		{
			this.JsonObject = jsonObject;
		}

		public JsonObject JsonObject { get; private set; }
	}
}
