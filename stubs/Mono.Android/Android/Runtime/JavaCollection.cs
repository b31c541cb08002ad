// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.util.Collection of T: the items live on the managed side; a handle to it round-trips through the handle table.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    [Register ("java/util/Collection", DoNotGenerateAcw = true)]
    public partial class JavaCollection<T> : Java.Lang.Object, ICollection<T>
    {
        readonly List<T> items = new List<T> ();

        public JavaCollection ()
        {
        }

        public JavaCollection (IEnumerable<T> items)
        {
            if (items != null)
                this.items.AddRange (items);
        }

        public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            object target = JniHandles.Get (handle);
            JniHandles.Transfer (handle, transfer);
            return target as ICollection<T>;
        }

        public static IntPtr ToLocalJniHandle (ICollection<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            return JniHandles.Add (items as JavaCollection<T> ?? new JavaCollection<T> (items));
        }

        public int Count => items.Count;

        public bool IsReadOnly => false;

        public void Add (T item) => items.Add (item);

        public void Clear () => items.Clear ();

        public bool Contains (T item) => items.Contains (item);

        public void CopyTo (T[] array, int arrayIndex) => items.CopyTo (array, arrayIndex);

        public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();

        IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

        public bool Remove (T item) => items.Remove (item);
    }
}
