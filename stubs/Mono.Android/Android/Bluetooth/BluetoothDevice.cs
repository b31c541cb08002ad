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

        // A device at an address: one of the paired stand-in devices, or one out of range (no name, not bonded).
        internal BluetoothDevice(string address) { Address = address; Device = global::StandIn.Devices.Paired.Find(address); }

        readonly global::StandIn.Devices.StandInDevice Device;

        public virtual string Address { get; }
        public virtual string Name => Device?.Name;
        public virtual Bond BondState => Device != null ? Bond.Bonded : Bond.None;
        public virtual bool CreateBond() => false;
        public virtual global::Android.OS.ParcelUuid[] GetUuids() => null;
        public virtual BluetoothSocket CreateRfcommSocketToServiceRecord(global::Java.Util.UUID uuid) => new BluetoothSocket(Device);
        public virtual BluetoothSocket CreateInsecureRfcommSocketToServiceRecord(global::Java.Util.UUID uuid) => new BluetoothSocket(Device);

        public virtual int DescribeContents() => 0;
        public virtual void WriteToParcel(global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags) => dest.WriteValue(this);
    }
}
