// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.util.Map: the entries live on the managed side; a handle to it round-trips through the handle table.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    [Register ("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class JavaDictionary : Java.Lang.Object, IDictionary
    {
        readonly Hashtable items = new Hashtable ();
        readonly List<object> order = new List<object> ();

        public JavaDictionary ()
        {
        }

        public JavaDictionary (IDictionary items)
        {
            if (items != null)
                foreach (DictionaryEntry e in items)
                    this [e.Key] = e.Value;
        }

        public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            object target = JniHandles.Get (handle);
            JniHandles.Transfer (handle, transfer);
            return target as IDictionary;
        }

        public static IntPtr ToLocalJniHandle (IDictionary dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            return JniHandles.Add (dictionary as JavaDictionary ?? new JavaDictionary (dictionary));
        }

        public object this [object key] {
            get => items [key];
            set {
                if (!items.ContainsKey (key))
                    order.Add (key);
                items [key] = value;
            }
        }

        // Keys and Values enumerate in the same (insertion) order.
        public ICollection Keys => order.ToArray ();

        public ICollection Values => order.ConvertAll (k => items [k]).ToArray ();

        public int Count => order.Count;

        public bool IsFixedSize => false;

        public bool IsReadOnly => false;

        public bool IsSynchronized => false;

        public object SyncRoot => this;

        public void Add (object key, object value)
        {
            items.Add (key, value);
            order.Add (key);
        }

        public void Clear ()
        {
            items.Clear ();
            order.Clear ();
        }

        public bool Contains (object key) => items.ContainsKey (key);

        public void CopyTo (Array array, int index)
        {
            foreach (var key in order)
                array.SetValue (new DictionaryEntry (key, items [key]), index++);
        }

        public IDictionaryEnumerator GetEnumerator ()
        {
            var list = new List<DictionaryEntry> ();
            foreach (var key in order)
                list.Add (new DictionaryEntry (key, items [key]));
            return new Enumerator (list);
        }

        IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

        public void Remove (object key)
        {
            items.Remove (key);
            order.Remove (key);
        }

        sealed class Enumerator : IDictionaryEnumerator
        {
            readonly List<DictionaryEntry> entries;
            int index = -1;

            public Enumerator (List<DictionaryEntry> entries)
            {
                this.entries = entries;
            }

            public DictionaryEntry Entry => entries [index];

            public object Key => Entry.Key;

            public object Value => Entry.Value;

            public object Current => Entry;

            public bool MoveNext () => ++index < entries.Count;

            public void Reset () => index = -1;
        }
    }
}
