namespace Intersoft.Crosslight.Utilities
{
	/// <summary>
	/// An object that adds members of its own when it is written as JSON.
	/// </summary>
	public interface ICustomSerializer
	{
		void OnSerialized(SerializationContext context);
	}
}
