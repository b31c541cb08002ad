/*
 * Describes one resource cache session, exposing identity and settings publicly while its dirty
 * flag and items stay internal.
 */
using System;

namespace Intersoft.Crosslight
{
	public class ResourceCacheSession : IResourceCacheSession
	{
		internal ResourceCacheSession(string id, IResourceCacheSettings settings = null)
		{
			PersistenceId = id;
			// Each instance draws a new random Guid, unlike the caller-supplied PersistenceId.
			SessionId = Guid.NewGuid();
			Settings = settings ?? new ResourceCacheSettings();
		}

		internal bool IsDirty { get; set; }

		internal DictionaryList<ResourceCacheItem> Items { get; set; }

		#region IResourceCacheSession Members

		public string PersistenceId { get; internal set; }

		public Guid SessionId { get; internal set; }

		public IResourceCacheSettings Settings { get; internal set; }

		#endregion
	}
}
