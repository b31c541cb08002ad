/*
 * Indexes ResourceCacheItem entries by lowercased Url for case-insensitive lookup while keeping
 * list order; Add and Remove update both stores, and Get reads only the index.
 */
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Crosslight
{
	using System;

	class DictionaryList<T> : List<T> where T : ResourceCacheItem
	{
		private readonly System.Collections.Generic.Dictionary<string, T> _dictionary = new System.Collections.Generic.Dictionary<string, T>();

		public new void Add(T item)
		{
			string key = item.Url.ToLowerInvariant();

			// A repeated URL replaces the indexed item, but the list keeps both entries.
			if (_dictionary.ContainsKey(key))
				_dictionary[key] = item;
			else
				_dictionary.Add(key, item);

			lock (((System.Collections.ICollection)this).SyncRoot)
				base.Add(item);
		}

		public new void Remove(T item)
		{
			var key = item.Url.ToLowerInvariant();

			if (_dictionary.ContainsKey(key))
				_dictionary.Remove(key);

			if (!base.Contains(item))
				return;

			lock (((System.Collections.ICollection)this).SyncRoot)
				base.Remove(item);
		}

		public T Get(string url)
		{
			var key = url.ToLowerInvariant();

			if (_dictionary.ContainsKey(key))
				return _dictionary[key];

			// Unknown URLs return null rather than throwing.
			return null;
		}
	}
}
