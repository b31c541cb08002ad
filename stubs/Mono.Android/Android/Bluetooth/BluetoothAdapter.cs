// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device's Bluetooth is on and paired with the stand-in devices of stubs/Devices (Paired.Devices); a
// discovery finds no other device.
using System.Collections.Generic;
using System.Linq;

namespace Android.Bluetooth
{
    public partial class BluetoothAdapter : global::Java.Lang.Object
    {
        public const string ActionConnectionStateChanged = "android.bluetooth.adapter.action.CONNECTION_STATE_CHANGED";
        public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";
        public const string ActionDiscoveryStarted = "android.bluetooth.adapter.action.DISCOVERY_STARTED";
        public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
        public const string ExtraConnectionState = "android.bluetooth.adapter.extra.CONNECTION_STATE";
        public const string ExtraState = "android.bluetooth.adapter.extra.STATE";
        public const int StateDisconnected = 0;
        public const int StateConnecting = 1;
        public const int StateConnected = 2;
        public const int StateDisconnecting = 3;
        public const int StateOff = 10;
        public const int StateTurningOn = 11;
        public const int StateOn = 12;
        public const int StateTurningOff = 13;

        BluetoothAdapter() { }

        static readonly BluetoothAdapter Default = new BluetoothAdapter();

        public static BluetoothAdapter DefaultAdapter => Default;

        public virtual bool IsEnabled => true;
        public virtual ICollection<BluetoothDevice> BondedDevices => global::StandIn.Devices.Paired.Devices.Select(o => new BluetoothDevice(o.Address)).ToList();

        // A discovery starts and ends at once: the paired devices are the only ones in range.
        public virtual bool StartDiscovery()
        {
            var context = global::Android.App.Application.Context;
            context.SendBroadcast(new global::Android.Content.Intent(ActionDiscoveryStarted));
            context.SendBroadcast(new global::Android.Content.Intent(ActionDiscoveryFinished));
            return true;
        }

        public virtual bool CancelDiscovery() => false;
        public virtual BluetoothDevice GetRemoteDevice(string address) => new BluetoothDevice(address);
    }
}
