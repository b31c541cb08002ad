// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Bluetooth
{
    public partial class BluetoothDevice : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        public const string ActionAclConnected = "android.bluetooth.device.action.ACL_CONNECTED";
        public const string ActionAclDisconnected = "android.bluetooth.device.action.ACL_DISCONNECTED";
        public const string ActionBondStateChanged = "android.bluetooth.device.action.BOND_STATE_CHANGED";
        public const string ActionFound = "android.bluetooth.device.action.FOUND";
        public const string ActionUuid = "android.bluetooth.device.action.UUID";
        public const string ExtraBondState = "android.bluetooth.device.extra.BOND_STATE";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";

        internal BluetoothDevice(string address) { Address = address; }

        public virtual string Address { get; }
        public virtual string Name => null;
        public virtual Bond BondState => Bond.None;
        public virtual bool CreateBond() => false;
        public virtual global::Android.OS.ParcelUuid[] GetUuids() => null;
        public virtual BluetoothSocket CreateRfcommSocketToServiceRecord(global::Java.Util.UUID uuid) => new BluetoothSocket();
        public virtual BluetoothSocket CreateInsecureRfcommSocketToServiceRecord(global::Java.Util.UUID uuid) => new BluetoothSocket();

        public virtual int DescribeContents() => 0;
        public virtual void WriteToParcel(global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags) => dest.WriteValue(this);
    }
}
