namespace Intersoft.Crosslight
{
	/// <summary>
	/// How images are loaded: whether they are cached in memory or on disk and whether they fade in.
	/// </summary>
	public class BasicImageLoaderSettings
	{
		public BasicImageLoaderSettings()
		{
			this.CacheToMemory = true;
			this.CacheToDisk = true;
		}

		public bool CacheToMemory { get; set; }

		public bool CacheToDisk { get; set; }

		public bool AnimateOnLoad { get; set; }

		public CacheExpirationPolicy CacheExpirationPolicy { get; set; }
	}
}
