namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// An open resource cache, kept under an id across runs of the application.
	/// </summary>
	public interface IResourceCacheSession
	{
		string PersistenceId { get; }

		Guid SessionId { get; }

		IResourceCacheSettings Settings { get; }
	}
}
