namespace Intersoft.Crosslight
{
	/// <summary>
	/// An open resource cache, kept under an id across runs of the application.
	/// </summary>
	public interface IResourceCacheSession
	{
		string PersistenceId { get; }
	}
}
