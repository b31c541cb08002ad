// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.util.List: the items live on the managed side; a handle to it round-trips through the handle table.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    [Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class JavaList : Java.Lang.Object, IList
    {
        readonly List<object> items = new List<object> ();

        public JavaList ()
        {
        }

        public JavaList (IEnumerable items)
        {
            if (items != null)
                foreach (var item in items)
                    this.items.Add (item);
        }

        public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
        {
            object target = JniHandles.Get (handle);
            JniHandles.Transfer (handle, transfer);
            return target as IList;
        }

        public static IntPtr ToLocalJniHandle (IList items)
        {
            if (items == null)
                return IntPtr.Zero;
            return JniHandles.Add (items as JavaList ?? new JavaList (items));
        }

        public object this [int index] { get => items [index]; set => items [index] = value; }

        public int Count => items.Count;

        public bool IsFixedSize => false;

        public bool IsReadOnly => false;

        public bool IsSynchronized => false;

        public object SyncRoot => this;

        public int Add (object item)
        {
            items.Add (item);
            return items.Count - 1;
        }

        public void Clear () => items.Clear ();

        public bool Contains (object item) => items.Contains (item);

        public void CopyTo (Array array, int index) => ((ICollection) items).CopyTo (array, index);

        public IEnumerator GetEnumerator () => items.GetEnumerator ();

        public int IndexOf (object item) => items.IndexOf (item);

        public void Insert (int index, object item) => items.Insert (index, item);

        public void Remove (object item) => items.Remove (item);

        public void RemoveAt (int index) => items.RemoveAt (index);
    }
}
