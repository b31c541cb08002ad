namespace Intersoft.Crosslight.Utilities
{
	/// <summary>
	/// An object that reads members of its own after it has been read from JSON.
	/// </summary>
	public interface ICustomDeserializer
	{
		void OnDeserialized(DeserializationContext context);
	}
}
