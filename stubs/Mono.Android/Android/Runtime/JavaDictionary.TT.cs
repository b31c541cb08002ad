// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.util.Map of K to V: the entries live on the managed side; a handle to it round-trips through the
// handle table.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    [Register ("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
    {
        readonly Dictionary<K, V> items = new Dictionary<K, V> ();

        public JavaDictionary ()
        {
        }

        public JavaDictionary (IDictionary<K, V> items)
        {
            if (items != null)
                foreach (var e in items)
                    this.items [e.Key] = e.Value;
        }

        public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            object target = JniHandles.Get (handle);
            JniHandles.Transfer (handle, transfer);
            return target as IDictionary<K, V>;
        }

        public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            return JniHandles.Add (dictionary as JavaDictionary<K, V> ?? new JavaDictionary<K, V> (dictionary));
        }

        public V this [K key] { get => items [key]; set => items [key] = value; }

        public ICollection<K> Keys => items.Keys;

        public ICollection<V> Values => items.Values;

        public int Count => items.Count;

        public bool IsReadOnly => false;

        public void Add (K key, V value) => items.Add (key, value);

        public void Add (KeyValuePair<K, V> item) => items.Add (item.Key, item.Value);

        public void Clear () => items.Clear ();

        public bool Contains (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Contains (item);

        public bool ContainsKey (K key) => items.ContainsKey (key);

        public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex) => ((ICollection<KeyValuePair<K, V>>) items).CopyTo (array, arrayIndex);

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => items.GetEnumerator ();

        IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

        public bool Remove (K key) => items.Remove (key);

        public bool Remove (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Remove (item);

        public bool TryGetValue (K key, out V value) => items.TryGetValue (key, out value);
    }
}
