namespace Intersoft.Crosslight
{
	/// <summary>
	/// One load of an image: the resource load, its cached copy, placeholder and settings.
	/// </summary>
	public interface IImageLoaderContext : IResourceLoaderContext
	{
		ResourceCacheItem Cache { get; }

		string PlaceholderImage { get; }

		ImageLoaderSettings Settings { get; }
	}
}
