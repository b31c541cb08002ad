// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Accounts
{
    public partial class Account : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        public Account(string name, string type)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("the name must not be empty: " + name);
            if (string.IsNullOrEmpty(type)) throw new ArgumentException("the type must not be empty: " + type);
            Name = name; Type = type;
        }

        public string Name { get; }
        public string Type { get; }

        public virtual int DescribeContents() => 0;
        public virtual void WriteToParcel(global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags) => dest.WriteValue(this);

        public override bool Equals(object obj) => obj is Account a && a.Name == Name && a.Type == Type;
        public override int GetHashCode() => (Name + "/" + Type).GetHashCode();
        public override string ToString() => "Account {name=" + Name + ", type=" + Type + "}";
    }
}
