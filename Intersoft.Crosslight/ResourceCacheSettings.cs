/*
 * Holds disk and memory cache size limits, defaulting to 80 and 40; setters are internal.
 */
namespace Intersoft.Crosslight
{
	public class ResourceCacheSettings : IResourceCacheSettings
	{
		public ResourceCacheSettings()
		{
			MaxDiskCacheSize = 80;
			MaxMemoryCacheSize = 40;
		}

		#region IResourceCacheSettings Members

		public int MaxDiskCacheSize { get; internal set; }

		public int MaxMemoryCacheSize { get; internal set; }

		#endregion
	}
}
