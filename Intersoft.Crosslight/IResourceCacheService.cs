namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;

	/// <summary>
	/// Caches downloaded resources in memory and on disk, in sessions.
	/// </summary>
	public interface IResourceCacheService : IService
	{
		Task<IResourceCacheSession> OpenCacheSession(string id, IResourceCacheSettings settings = null);

		Task SaveCacheSession(IResourceCacheSession session);

		IList<ResourceCacheItem> GetCachedItems(IResourceCacheSession session);

		ResourceCacheItem GetCachedItem(IResourceCacheSession session, string url);

		Task<byte[]> GetCachedResource(IResourceCacheSession session, string url, DateTime? lastModifiedDate = null);

		Task AddToCache(IResourceCacheSession session, string url, byte[] data, ResourceCacheMode resourceCacheMode, DateTime? lastModifiedDate = null, DateTime? expiredDate = null);

		Task RemoveFromCache(IResourceCacheSession session, string url);

		Task ClearCache(IResourceCacheSession session);
	}
}
