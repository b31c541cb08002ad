// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Values written to a parcel are read back in the same order.
using System.Collections;
using System.Collections.Generic;

namespace Android.OS
{
    public partial class Parcel : global::Java.Lang.Object
    {
        readonly List<object> items = new List<object>();
        int position;

        public static Parcel Obtain() => new Parcel();
        public virtual void Recycle() { items.Clear(); position = 0; }
        public virtual int DataPosition() => position;
        public virtual void SetDataPosition(int pos) => position = pos;

        internal void WriteValue(object value) => items.Add(value);
        object Read() => position < items.Count ? items[position++] : null;

        public virtual void WriteInt(int val) => items.Add(val);
        public virtual int ReadInt() => Read() is int i ? i : 0;
        public virtual void WriteLong(long val) => items.Add(val);
        public virtual long ReadLong() => Read() is long l ? l : 0;
        public virtual void WriteString(string val) => items.Add(val);
        public virtual string ReadString() => Read() as string;
        public virtual void WriteMap(IDictionary val) => items.Add(val);
        public virtual IDictionary ReadHashMap(global::Java.Lang.ClassLoader loader)
        {
            var d = Read() as IDictionary;
            return d == null ? null : new global::Android.Runtime.JavaDictionary(d);
        }
    }
}
