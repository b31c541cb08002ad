namespace Intersoft.Crosslight
{
	/// <summary>
	/// The localized strings of the application, by key.
	/// </summary>
	public interface IObservableResource
	{
		/// <summary>
		/// The string of <paramref name="key"/>, or null when there is none.
		/// </summary>
		string GetString(string key);
	}
}
