namespace Intersoft.Crosslight
{
	/// <summary>
	/// The sizes of a resource cache, in megabytes.
	/// </summary>
	public interface IResourceCacheSettings
	{
		int MaxDiskCacheSize { get; }

		int MaxMemoryCacheSize { get; }
	}
}
