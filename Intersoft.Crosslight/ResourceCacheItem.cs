namespace Intersoft.Crosslight
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// One cached resource: where it came from, its data in memory (raw or as a platform object),
	/// its id in the disk cache, its size and dates.
	/// </summary>
	public class ResourceCacheItem
	{
		public ResourceCacheItem(string url)
		{
			this.Url = url;
			this.CacheId = Guid.NewGuid().ToString("N");
		}

		public string Url { get; private set; }

		public string CacheId { get; set; }

		public byte[] RawData { get; set; }

		[IgnoreDataMember]
		public object NativeObject { get; set; }

		/// <summary>
		/// The size of the data, in bytes.
		/// </summary>
		public int Size { get; set; }

		/// <summary>
		/// Whether the data was removed from the disk cache.
		/// </summary>
		public bool IsPurged { get; set; }

		public DateTime? LastModifiedDate { get; set; }

		public DateTime? LastAccessedDate { get; set; }

		public DateTime? ExpireDate { get; set; }

		/// <summary>
		/// Whether the item has an expiry date that has passed.
		/// </summary>
		public bool IsExpired
		{
			get { return this.ExpireDate.HasValue && this.ExpireDate.Value <= DateTime.Now; }
		}
	}
}
