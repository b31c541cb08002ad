/*
 * Turns Android Bluetooth system broadcasts into calls on the listeners held by a
 * BluetoothService. OnReceive picks a branch by the intent's action and reads that action's
 * integer or device extra. It maps Android constants onto the library's BluetoothState or
 * BondState values and calls the matching method on each listener in Service.Listeners. Until
 * Service is assigned, broadcasts are still decoded but no listener is told, and actions other
 * than the five handled here are ignored.
 */
using System;
using Android.Bluetooth;
using Android.Content;

namespace Intersoft.Crosslight.Services.Connectivity.Android
{
    [BroadcastReceiverAttribute]
    public class BluetoothBroadcastReceiver : BroadcastReceiver
    {
        private BluetoothService _service;

        /// <summary>
        /// Android creates receivers itself, so a public parameterless constructor is needed and
        /// the service is attached afterwards through Service.
        /// </summary>
        public BluetoothBroadcastReceiver()
        { }

        internal BluetoothService Service
        {
            get { return _service; }
            set { _service = value; }
        }

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == BluetoothAdapter.ActionConnectionStateChanged)
            {
                var state = default(BluetoothState);
                // -1 is the default so that a missing extra can be told apart, and the broadcast
                // is then dropped without notifying anyone.
                var androidState = intent.GetIntExtra(BluetoothAdapter.ExtraConnectionState, -1);
                if (androidState == -1)
                    return;

                // Each Android constant is cast to int to compare with the raw extra; a value
                // matching none leaves state at the BluetoothState default, and listeners are
                // still notified with it.
                if (androidState == (int)BluetoothAdapter.StateConnecting)
                    state = BluetoothState.Connecting;
                else if (androidState == (int)BluetoothAdapter.StateConnected)
                    state = BluetoothState.Connected;
                else if (androidState == (int)BluetoothAdapter.StateDisconnected)
                    state = BluetoothState.Disconnected;
                else if (androidState == (int)BluetoothAdapter.StateDisconnecting)
                    state = BluetoothState.Disconnecting;
                else if (androidState == (int)BluetoothAdapter.StateTurningOn)
                    state = BluetoothState.TurningOn;
                else if (androidState == (int)BluetoothAdapter.StateOn)
                    state = BluetoothState.On;
                else if (androidState == (int)BluetoothAdapter.StateOff)
                    state = BluetoothState.Off;
                else if (androidState == (int)BluetoothAdapter.StateTurningOff)
                    state = BluetoothState.TurningOff;

                if (_service != null)
                {
                    foreach (var listener in _service.Listeners)
                        listener.OnConnectionStateChange(state);
                }
            }
            else if (intent.Action == BluetoothAdapter.ActionStateChanged)
            {
                var state = default(BluetoothState);
                // Adapter on/off changes carry their value in ExtraState instead of
                // ExtraConnectionState, but use the same mapping table and are reported through
                // OnStateChange.
                var androidState = intent.GetIntExtra(BluetoothAdapter.ExtraState, -1);
                if (androidState == -1)
                    return;

                if (androidState == (int)BluetoothAdapter.StateConnecting)
                    state = BluetoothState.Connecting;
                else if (androidState == (int)BluetoothAdapter.StateConnected)
                    state = BluetoothState.Connected;
                else if (androidState == (int)BluetoothAdapter.StateDisconnected)
                    state = BluetoothState.Disconnected;
                else if (androidState == (int)BluetoothAdapter.StateDisconnecting)
                    state = BluetoothState.Disconnecting;
                else if (androidState == (int)BluetoothAdapter.StateTurningOn)
                    state = BluetoothState.TurningOn;
                else if (androidState == (int)BluetoothAdapter.StateOn)
                    state = BluetoothState.On;
                else if (androidState == (int)BluetoothAdapter.StateOff)
                    state = BluetoothState.Off;
                else if (androidState == (int)BluetoothAdapter.StateTurningOff)
                    state = BluetoothState.TurningOff;

                if (_service != null)
                {
                    foreach (var listener in _service.Listeners)
                        listener.OnStateChange(state);
                }
            }
            else if (intent.Action == BluetoothDevice.ActionBondStateChanged)
            {
                var state = intent.GetIntExtra(BluetoothDevice.ExtraBondState, -1);
                if (state == -1)
                    return;

                // Status starts as Bonded, so an unrecognized bond value is reported as Bonded.
                // Example: when the extra equals Bond.None, the first if sets None, and the
                // following if/else matches neither Bonding nor Bonded, so None is kept.
                var status = BondState.Bonded;
                if (state == (int)Bond.None)
                    status = BondState.None;
                if (state == (int)Bond.Bonding)
                    status = BondState.Bonding;
                else if (state == (int)Bond.Bonded)
                    status = BondState.Bonded;

                if (_service != null)
                {
                    foreach (var listener in _service.Listeners)
                        listener.OnBondStateChanged(status);
                }
            }
            else if (intent.Action == BluetoothDevice.ActionAclConnected)
            {
                // The ACL branches check the service before reading the extra, so nothing is
                // parsed when no listener would be told.
                if (_service == null)
                    return;

                // The as cast yields null rather than throwing when the extra is absent or is not
                // a BluetoothDevice.
                var device = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice) as BluetoothDevice;
                
                foreach (var listener in _service.Listeners)
                {
                    // A new PeripheralDevice is built for every listener from the device's name
                    // and address, with an empty string as its third argument.
                    if (device != null)
                        listener.OnAclConnected(new PeripheralDevice(device.Name, device.Address, string.Empty));
                    else
                        listener.OnAclDisconnected(null);
                }
            }
            else if (intent.Action == BluetoothDevice.ActionAclDisconnected)
            {
                if (_service == null)
                    return;

                var device = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice) as BluetoothDevice;

                foreach (var listener in _service.Listeners)
                {
                    if (device != null)
                        listener.OnAclDisconnected(new PeripheralDevice(device.Name, device.Address, string.Empty));
                    else
                        listener.OnAclDisconnected(null);
                }
            }
        }
    }
}
