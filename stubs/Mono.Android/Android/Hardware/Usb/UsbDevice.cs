// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Hardware.Usb
{
    public partial class UsbDevice : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        internal UsbDevice() { }
        public virtual string DeviceName { get; internal set; }
        public virtual int InterfaceCount => 0;
        public virtual UsbInterface GetInterface(int index) => throw new ArgumentOutOfRangeException(nameof(index));

        public virtual int DescribeContents() => 0;
        public virtual void WriteToParcel(global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags) => dest.WriteValue(this);
    }
}
