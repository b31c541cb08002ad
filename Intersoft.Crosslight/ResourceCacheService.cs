/*
 * Keeps a cache of byte resources keyed by URL for each session. Each entry can hold its bytes in
 * memory (RawData), in a file named by its CacheId in the local cache folder, or both. The entry
 * list is stored as JSON in a ".cache" text file: OpenCacheSession loads it, and SaveCacheSession
 * writes it back. The get, add, remove and clear calls change the list and set the session's
 * IsDirty flag, which SaveCacheSession checks before writing. Separate memory and disk budgets,
 * given in megabytes, are kept by evicting the least recently accessed entries before new bytes
 * are stored.
 */
namespace Intersoft.Crosslight
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Intersoft.Crosslight.Mobile;
    

    /// <summary>
    /// Provides a default implementation for resource cache service.
    /// </summary>
    public class ResourceCacheService : IResourceCacheService, IService
    {
        #region Private Properties

        /// <summary>
        /// Gets the storage service implementation during mobile platform.
        /// </summary>
        private ILocalStorageService StorageService
        {
            get
            {
                // Resolved from the ServiceProvider on every access rather than held in a field.
                return ServiceProvider.GetService<ILocalStorageService>();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null for null or empty text. Otherwise it returns a list rebuilt from the JSON
        /// array, holding metadata only: RawData and NativeObject are not restored, so bytes must
        /// later be read back from disk.
        /// </summary>
        private DictionaryList<ResourceCacheItem> DeserializeFromState(string data)
        {
            if (string.IsNullOrEmpty(data))
                return null;

            var result = new DictionaryList<ResourceCacheItem>();

            try
            {
                var response = SimpleJson.DeserializeObject<JsonArray>(data);

                // An element that is not a JsonObject throws an InvalidCastException here, which
                // the catch below handles.
                foreach (JsonObject item in (System.Collections.Generic.List<object>)response)
                {
                   var url = item["Url"].ToString();
                    

                    // The "as DateTime?" conversions yield null instead of throwing when a stored
                    // value is not a DateTime. The Size parse and the IsPurged cast do throw on
                    // bad values.
                    var resourceItem = new ResourceCacheItem(url)
                    {
                        LastModifiedDate = item["LastModifiedDate"] as DateTime?,
                        LastAccessedDate = item["LastAccessedDate"] as DateTime?,
                        ExpireDate = item["ExpireDate"] as DateTime?,
                        CacheId = item["CacheId"].ToString(),
                        Size = Convert.ToInt32(item["Size"].ToString()),
                        IsPurged = (bool) item["IsPurged"]
                    };

                    result.Add(resourceItem);
                }
            }
            catch (Exception ex)
            {
                // A failure stops the loop, and the items parsed before it are still returned.
                Tracer.Log("Core", "Failed to deserialize from state: " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Counts every entry not marked purged, whether or not a file was written for it. Example:
        /// with a 10 MB limit (10485760 bytes), 10,000,000 bytes in use and 600,000 incoming,
        /// 114,240 bytes must go.
        /// </summary>
        private async Task PurgeDisk(ResourceCacheSession session, int size)
        {
             var diskCacheSize = session.Items.Where(o => !o.IsPurged)
                .Sum(o => o.Size);

            var maxDiskCacheSize = (session.Settings.MaxDiskCacheSize * 1048576);

            if (diskCacheSize + size > maxDiskCacheSize)
            {
                var needsToPurge = (diskCacheSize + size - maxDiskCacheSize);

                int purgedSize = 0;

                // Oldest access first; entries whose LastAccessedDate is null sort ahead of all
                // dated ones.
                var candidaies = session.Items.Where(o => !o.IsPurged)
                    .OrderBy(o => o.LastAccessedDate);

                foreach (var item in candidaies)
                {
                    purgedSize += item.Size;

                    // Deletes the entry's file and drops it from the list entirely, unlike
                    // PurgeMemory.
                    await RemoveFromCache(session, item.Url);

                    // The loop stops only once the running total passes the amount needed, so an
                    // exact match removes one more entry.
                    if (purgedSize > needsToPurge)
                    {
                        break;
                    }
                }

                Tracer.Log("Cache", "Purged: " + purgedSize);
            }
        }

        private void PurgeMemory(ResourceCacheSession session, int size)
        {
            // A zero size returns early, so nothing is evicted.
            if (size == 0)
                return;

            // Only entries holding RawData or a NativeObject count toward the memory budget.
            // Example: a 4 MB limit is 4194304 bytes.
            var memoryCacheSize = session.Items.Where(o => (o.RawData != null || o.NativeObject != null) && !o.IsPurged)
                .Sum(o => o.Size);

            var maxMemoryCacheSize = (session.Settings.MaxMemoryCacheSize * 1048576);

            if (memoryCacheSize + size > maxMemoryCacheSize)
            {
                var needsToPurge = (memoryCacheSize + size - maxMemoryCacheSize);

                int purgedSize = 0;

                // The candidate filter has no IsPurged check, so purged entries that still hold
                // data can be freed here too.
                var candidaies = session.Items.Where(o => o.RawData != null || o.NativeObject != null)
                    .OrderBy(o => o.LastAccessedDate);

                foreach (var item in candidaies)
                {
                    purgedSize += item.Size;

                    // Frees memory only. The entry and its disk file stay, so GetCachedResource
                    // can later reload the bytes.
                    item.RawData = null;
                    item.NativeObject = null;

                    if (purgedSize > needsToPurge)
                    {
                        break;
                    }
                }

                Tracer.Log("Cache", "Purged: " + purgedSize);
            }
        }

        #endregion

        #region IResourceCacheService Members

        /// <see cref="IResourceCacheService.GetCachedItems"/>
        public IList<ResourceCacheItem> GetCachedItems(IResourceCacheSession session)
        {
            return session.ToSession().Items;
        }

        /// <see cref="IResourceCacheService.OpenCacheSession"/>
        public async Task<IResourceCacheSession> OpenCacheSession(string id, IResourceCacheSettings settings = null)
        {
            // The file name is the session id plus ".cache", stored in the cache folder.
            // SaveCacheSession writes to PersistenceId plus the same suffix.
            var file = id + ".cache";

            var session = new ResourceCacheSession(id, settings);

            if (StorageService.IsFileExisted(file, LocalFolderKind.Cache))
            {
                var content = await StorageService.ReadTextFileAsync(id + ".cache", LocalFolderKind.Cache);

                if (!string.IsNullOrEmpty(content))
                {
                    session.Items = DeserializeFromState(content);
                }
            }

            // Guarantees a non-null list when there is no file, the file is empty, or the stored
            // text is empty.
            if (session.Items == null)
                session.Items = new DictionaryList<ResourceCacheItem>();

            return session;
        }


        /// <see cref="IResourceCacheService.GetCachedResource"/>
        public async Task<byte[]> GetCachedResource(IResourceCacheSession session, string url, DateTime? lastModifiedDate = null)
        {
            // The checks below run in order: expiry or purge, then staleness, then loading from
            // disk.
            var item = GetCachedItem(session, url);

            if (item != null)
            {
                if (item.IsExpired || item.IsPurged)
                {
                    await RemoveFromCache(session, url);
                    return null;
                }

                if (item.LastModifiedDate != null && lastModifiedDate != null)
                {
                    // A newer lastModifiedDate from the caller makes the entry stale: it is dropped,
                    // file included, and reported as a miss, so the caller loads and caches it anew.
                    if (lastModifiedDate > item.LastModifiedDate)
                    {
                        await RemoveFromCache(session, url);
                        return null;
                    }
                }

                // Bytes are read from the file only when they are not already in memory. Memory is
                // purged first, so the budget leaves room for the loaded bytes.
                if (item.RawData == null &&
                   StorageService.IsFileExisted(item.CacheId, LocalFolderKind.Cache))
                {
                    var data = await StorageService.ReadFileAsync(item.CacheId, LocalFolderKind.Cache);

                    if (data != null)
                    {
                        PurgeMemory(session.ToSession(), data.Length);
                        item.RawData = data;
                    }
                }

                // The access time is refreshed even when no file was found. In that case the entry
                // stays in the list and the call returns null.
                item.LastAccessedDate = DateTime.Now;

                // Marked dirty because LastAccessedDate is part of the saved state.
                session.ToSession().IsDirty = true;

                return item.RawData;
            }

            return null;
        }


        /// <see cref="IResourceCacheService.GetCachedItem"/>
        public ResourceCacheItem GetCachedItem(IResourceCacheSession session, string url)
        {
            // A null or empty URL returns null without touching the list.
            if (string.IsNullOrEmpty(url))
                return null;

            return session.ToSession().Items.Get(url);
        }


        /// <see cref="IResourceCacheService.AddToCache"/>
        public async Task AddToCache(IResourceCacheSession session, string url, byte[] data, ResourceCacheMode ResourceCacheMode, DateTime? lastModifiedDate = null, DateTime? expiredDate = null)
        {
            // Null or zero-length data is ignored.
            if (data != null && data.Length > 0)
            {
                var item = GetCachedItem(session, url);

                // An entry that already holds data in memory is left as it is. The new bytes,
                // dates and mode are ignored for it.
                if (item == null || (item.RawData == null && item.NativeObject == null))
                {
                    // An existing entry leaves the list, so the purges below never pick it, and is
                    // added back last like a new one.
                    if (item == null)
                        item = new ResourceCacheItem(url);
                    else
                        session.ToSession().Items.Remove(item);

                    // When the caller gives no modified date, the current time is used.
                    item.LastModifiedDate = lastModifiedDate != null ? lastModifiedDate.GetValueOrDefault() : DateTime.Now;
                    item.ExpireDate = expiredDate;
                    item.Size = data.Length;

                    if (ResourceCacheMode == ResourceCacheMode.Memory ||
                        ResourceCacheMode == ResourceCacheMode.MemoryAndDisk)
                    {
                        PurgeMemory(session.ToSession(), data.Length);

                        item.RawData = data;
                    }

                    if (ResourceCacheMode == ResourceCacheMode.Disk ||
                        ResourceCacheMode == ResourceCacheMode.MemoryAndDisk)
                    {
                        // Room is made on disk before writing; PurgeDisk counts only items already
                        // in the list, and the item being stored is added afterwards.
                        await PurgeDisk(session.ToSession(), data.Length);

                        // The file is named by the entry's CacheId, the same name
                        // GetCachedResource and RemoveFromCache use.
                        await StorageService.WriteFileAsync(data, item.CacheId, LocalFolderKind.Cache);
                    }

                    item.LastAccessedDate = DateTime.Now;

                    // Added after both purges have run.
                    session.ToSession().Items.Add(item);

                    session.ToSession().IsDirty = true;
                }
            }
        }

        /// <see cref="IResourceCacheService.RemoveFromCache"/>
        public async Task RemoveFromCache(IResourceCacheSession session, string url)
        {
            // An unknown URL does nothing and leaves the session's dirty flag unchanged.
            var item = GetCachedItem(session, url);

            if (item != null)
            {
                // The file is deleted before the entry's memory is cleared and the entry is
                // dropped from the list.
                if (StorageService.IsFileExisted(item.CacheId, LocalFolderKind.Cache))
                {
                    await StorageService.DeleteFileAsync(item.CacheId, LocalFolderKind.Cache);
                }

                item.RawData = null;

                session.ToSession().Items.Remove(item);
                item.NativeObject = null;

                session.ToSession().IsDirty = true;
            }
        }

        /// <see cref="IResourceCacheService.ClearCache"/>
        public async Task ClearCache(IResourceCacheSession session)
        {
            // Takes a copy of the list, so the loop walks over all entries as they were when the
            // clear began.
            var items = session.ToSession().Items.ToList();

            foreach (var item in items)
            {
                if (StorageService.IsFileExisted(item.CacheId, LocalFolderKind.Cache))
                {
                    // A failed delete is swallowed, so the remaining files are still tried and the
                    // list is still cleared.
                    try
                    {
                        await StorageService.DeleteFileAsync(item.CacheId, LocalFolderKind.Cache);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            session.ToSession().Items.Clear();
            session.ToSession().IsDirty = true;

            // Writes the cleared state straight away, overwriting the previous .cache file.
            await SaveCacheSession(session);
        }

        /// <see cref="IResourceCacheService.SaveCacheSession"/>
        public async Task SaveCacheSession(IResourceCacheSession session)
        {
            // A null session is ignored.
            if (session != null)
            {
                // Nothing is written when the list is unchanged since the last save; an empty list
                // is written too, so entries cleared or removed do not come back on the next open.
                if (session.ToSession().IsDirty)
                {
                    // The whole entry list is serialized, carrying each entry's metadata.
                    var serialized = SimpleJson.SerializeObject(session.ToSession().Items);

                    await StorageService.WriteTextFileAsync(serialized, session.PersistenceId + ".cache", LocalFolderKind.Cache);
                    // The flag is cleared only after the write completes. If the write throws, the
                    // session stays dirty and a later save tries again.
                    session.ToSession().IsDirty = false;
                }
            }
        }

        #endregion
    }
}
