// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.util.List of T: the items live on the managed side; a handle to it round-trips through the handle table.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    [Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class JavaList<T> : Java.Lang.Object, IList<T>
    {
        readonly List<T> items = new List<T> ();

        public JavaList ()
        {
        }

        public JavaList (IEnumerable<T> items)
        {
            if (items != null)
                this.items.AddRange (items);
        }

        public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            object target = JniHandles.Get (handle);
            JniHandles.Transfer (handle, transfer);
            return target as IList<T>;
        }

        public static IntPtr ToLocalJniHandle (IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            return JniHandles.Add (items as JavaList<T> ?? new JavaList<T> (items));
        }

        public T this [int index] { get => items [index]; set => items [index] = value; }

        public int Count => items.Count;

        public bool IsReadOnly => false;

        public void Add (T item) => items.Add (item);

        public void Clear () => items.Clear ();

        public bool Contains (T item) => items.Contains (item);

        public void CopyTo (T[] array, int arrayIndex) => items.CopyTo (array, arrayIndex);

        public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();

        IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

        public int IndexOf (T item) => items.IndexOf (item);

        public void Insert (int index, T item) => items.Insert (index, item);

        public bool Remove (T item) => items.Remove (item);

        public void RemoveAt (int index) => items.RemoveAt (index);
    }
}
