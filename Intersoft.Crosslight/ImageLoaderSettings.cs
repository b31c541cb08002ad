namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// How one image is loaded: the basic settings, plus the date the image was last modified (a
	/// cached copy older than it is loaded again), its cache expiry, and whether the cache is skipped.
	/// </summary>
	public class ImageLoaderSettings : BasicImageLoaderSettings
	{
		public DateTime? ModifiedDate { get; set; }

		public DateTime? CacheExpireDate { get; set; }

		/// <summary>
		/// Loads the image from its source even when it is cached.
		/// </summary>
		public bool ForceLoad { get; set; }

		/// <summary>
		/// Reads the disk cache even when the memory cache holds the image.
		/// </summary>
		public bool ForceLoadDiskCache { get; set; }
	}
}
