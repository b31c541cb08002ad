namespace Intersoft.Crosslight
{
	/// <summary>
	/// The cache sizes of the image loader, in megabytes.
	/// </summary>
	public class ImageLoaderGlobalSettings
	{
		public ImageLoaderGlobalSettings()
		{
			this.MaxMemoryCacheSize = 20;
			this.MaxDiskCacheSize = 100;
		}

		public int MaxMemoryCacheSize { get; set; }

		public int MaxDiskCacheSize { get; set; }
	}
}
