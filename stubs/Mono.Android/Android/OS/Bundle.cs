// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A map of typed values; values are kept as they are (no process boundary in the stand-in).
using System;
using System.Collections.Generic;

namespace Android.OS
{
    public partial class Bundle : global::Java.Lang.Object, IParcelable
    {
        internal readonly Dictionary<string, object> Map = new Dictionary<string, object>();

        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) foreach (var kv in b.Map) Map[kv.Key] = kv.Value; }
        public Bundle(int capacity) { }

        T Get<T>(string key, T defaultValue) => key != null && Map.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
        void Put(string key, object value) => Map[key] = value;

        public virtual bool ContainsKey(string key) => key != null && Map.ContainsKey(key);
        public virtual ICollection<string> KeySet() => new List<string>(Map.Keys);
        public virtual int Size() => Map.Count;
        public virtual bool IsEmpty => Map.Count == 0;
        public virtual void Clear() => Map.Clear();
        public virtual void Remove(string key) => Map.Remove(key);
        public virtual void PutAll(Bundle bundle) { if (bundle != null) foreach (var kv in bundle.Map) Map[kv.Key] = kv.Value; }
        public virtual global::Java.Lang.Object Get(string key) => Get<global::Java.Lang.Object>(key, null);
        internal object GetValue(string key) => key != null && Map.TryGetValue(key, out var v) ? v : null;

        public virtual bool GetBoolean(string key) => Get(key, false);
        public virtual bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public virtual byte GetByte(string key) => Get(key, (byte)0);
        public virtual char GetChar(string key) => Get(key, '\0');
        public virtual short GetShort(string key) => Get(key, (short)0);
        public virtual int GetInt(string key) => Get(key, 0);
        public virtual int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public virtual long GetLong(string key) => Get(key, 0L);
        public virtual long GetLong(string key, long defaultValue) => Get(key, defaultValue);
        public virtual float GetFloat(string key) => Get(key, 0f);
        public virtual float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public virtual double GetDouble(string key) => Get(key, 0d);
        public virtual double GetDouble(string key, double defaultValue) => Get(key, defaultValue);
        public virtual string GetString(string key) => Get<string>(key, null);
        public virtual string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public virtual global::Java.Lang.ICharSequence GetCharSequence(string key) => Get<global::Java.Lang.ICharSequence>(key, null);
        public virtual Bundle GetBundle(string key) => Get<Bundle>(key, null);
        public virtual global::Java.Lang.Object GetParcelable(string key) => Get<IParcelable>(key, null) as global::Java.Lang.Object;
        public virtual IParcelable[] GetParcelableArray(string key) => Get<IParcelable[]>(key, null);
        public virtual IList<IParcelable> GetParcelableArrayList(string key) => Get<IList<IParcelable>>(key, null);
        public virtual global::Java.IO.ISerializable GetSerializable(string key) => Get<global::Java.IO.ISerializable>(key, null);
        public virtual bool[] GetBooleanArray(string key) => Get<bool[]>(key, null);
        public virtual byte[] GetByteArray(string key) => Get<byte[]>(key, null);
        public virtual char[] GetCharArray(string key) => Get<char[]>(key, null);
        public virtual short[] GetShortArray(string key) => Get<short[]>(key, null);
        public virtual int[] GetIntArray(string key) => Get<int[]>(key, null);
        public virtual long[] GetLongArray(string key) => Get<long[]>(key, null);
        public virtual float[] GetFloatArray(string key) => Get<float[]>(key, null);
        public virtual double[] GetDoubleArray(string key) => Get<double[]>(key, null);
        public virtual string[] GetStringArray(string key) => Get<string[]>(key, null);
        public virtual IList<string> GetStringArrayList(string key) => Get<IList<string>>(key, null);
        public virtual IList<int> GetIntegerArrayList(string key) => Get<IList<int>>(key, null);

        public virtual void PutBoolean(string key, bool value) => Put(key, value);
        public virtual void PutByte(string key, byte value) => Put(key, value);
        public virtual void PutChar(string key, char value) => Put(key, value);
        public virtual void PutShort(string key, short value) => Put(key, value);
        public virtual void PutInt(string key, int value) => Put(key, value);
        public virtual void PutLong(string key, long value) => Put(key, value);
        public virtual void PutFloat(string key, float value) => Put(key, value);
        public virtual void PutDouble(string key, double value) => Put(key, value);
        public virtual void PutString(string key, string value) => Put(key, value);
        public virtual void PutCharSequence(string key, global::Java.Lang.ICharSequence value) => Put(key, value);
        public virtual void PutBundle(string key, Bundle value) => Put(key, value);
        public virtual void PutParcelable(string key, IParcelable value) => Put(key, value);
        public virtual void PutParcelableArray(string key, IParcelable[] value) => Put(key, value);
        public virtual void PutParcelableArrayList(string key, IList<IParcelable> value) => Put(key, value);
        public virtual void PutSerializable(string key, global::Java.IO.ISerializable value) => Put(key, value);
        public virtual void PutBooleanArray(string key, bool[] value) => Put(key, value);
        public virtual void PutByteArray(string key, byte[] value) => Put(key, value);
        public virtual void PutCharArray(string key, char[] value) => Put(key, value);
        public virtual void PutShortArray(string key, short[] value) => Put(key, value);
        public virtual void PutIntArray(string key, int[] value) => Put(key, value);
        public virtual void PutLongArray(string key, long[] value) => Put(key, value);
        public virtual void PutFloatArray(string key, float[] value) => Put(key, value);
        public virtual void PutDoubleArray(string key, double[] value) => Put(key, value);
        public virtual void PutStringArray(string key, string[] value) => Put(key, value);
        public virtual void PutStringArrayList(string key, IList<string> value) => Put(key, value);
        public virtual void PutIntegerArrayList(string key, IList<int> value) => Put(key, value);

        public virtual int DescribeContents() => 0;
        public virtual void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) => dest.WriteValue(new Bundle(this));

        public override string ToString() => "Bundle[" + string.Join(", ", Map.Keys) + "]";
    }
}
