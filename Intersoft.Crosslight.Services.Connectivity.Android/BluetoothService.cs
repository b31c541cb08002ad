/*
 * Exposes Android Bluetooth: it lists bonded devices, scans for nearby ones, pairs and unpairs,
 * and reports whether the adapter is on. A scan is one DiscoveryBroadcastReceiver held in
 * DiscoveryReceiver. StartDiscovery streams results to a listener. GetAvailableDevices returns a
 * task that the receiver completes when StopDiscovery runs, either once discovery finishes with
 * devices found or when the timeout fires. Starting either kind of scan first stops any scan
 * already running, so at most one runs at a time. A second receiver, registered on the application
 * context in the constructor, watches adapter, bond and connection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Services.Connectivity.Android
{
    public class BluetoothService : ConnectivityService, IBluetoothService
    {
        /// <summary>
        /// Backing list for Listeners, created on first access so callers never see null.
        /// </summary>
        private List<IBluetoothListener> _listeners;

        public List<IBluetoothListener> Listeners
        {
            get
            {
                if (_listeners == null)
                    _listeners = new List<IBluetoothListener>();
                return _listeners;
            }
        }

        /// <summary>
        /// Holds the receiver of the scan in progress, or null when none runs; StopDiscovery
        /// disposes it and resets it to null.
        /// </summary>
        private DiscoveryBroadcastReceiver DiscoveryReceiver { get; set; }

        private BluetoothBroadcastReceiver BluetoothReceiver { get; set; }

        public BluetoothService()
        {
            // This receiver is registered on the application context rather than the owner's
            // context, so its events do not depend on the current view.
            BluetoothReceiver = new BluetoothBroadcastReceiver { Service = this };
            var btFilter = new IntentFilter(BluetoothAdapter.ActionConnectionStateChanged);
            btFilter.AddAction(BluetoothAdapter.ActionStateChanged);
            btFilter.AddAction(BluetoothDevice.ActionBondStateChanged);
            btFilter.AddAction(BluetoothDevice.ActionAclConnected);
            btFilter.AddAction(BluetoothDevice.ActionAclDisconnected);
            AndroidUtility.GetApplicationContext().RegisterReceiver(BluetoothReceiver, btFilter);
        }

        protected virtual Context DispatchContext(object owner)
        {
            return AndroidUtility.DispatchContext(owner);
        }

        #region IBluetoothService Members

        /// <summary>
        /// With a non-empty uuid, a bonded device is kept only if one of its reported UUIDs has
        /// exactly that string form, and a device reporting no UUIDs is dropped. Each result
        /// carries the filter string rather than the device's own UUIDs. The result is an empty
        /// list when there is no adapter or it is off.
        /// </summary>
        public IEnumerable<PeripheralDevice> GetPairedDevices(string uuid = "")
        {
            var foundDevices = new List<PeripheralDevice>();
            var adapter = BluetoothAdapter.DefaultAdapter;
            if (adapter != null && adapter.IsEnabled)
            {
                foreach (var device in adapter.BondedDevices)
                {
                    var uuids = device.GetUuids();
                    if (!string.IsNullOrEmpty(uuid)
                        && (uuids == null || !uuids.Any(p => p.Uuid != null && p.Uuid.ToString() == uuid)))
                        continue;
                    foundDevices.Add(new PeripheralDevice(device.Name, device.Address, uuid) { IsPaired = true });
                }
            }
            return foundDevices;
        }

        /// <summary>
        /// The bonded devices that match are handed to the listener before discovery starts,
        /// because the receiver ignores bonded devices in found events. Both steps run on the UI
        /// thread.
        /// </summary>
        public void StartDiscovery(string uuid, IBluetoothDiscoveryListener listener)
        {
            if (DiscoveryReceiver != null)
                StopDiscovery();

            Context context = DispatchContext(Owner);
            DiscoveryReceiver = new DiscoveryBroadcastReceiver
                {
                    Context = context,
                    UUID = uuid,
                    Listener = listener
                };
            var intentFilter = new IntentFilter(BluetoothDevice.ActionFound);
            intentFilter.AddAction(BluetoothDevice.ActionUuid);
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryStarted);
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryFinished);
            context.RegisterReceiver(DiscoveryReceiver, new IntentFilter(intentFilter));

            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                foreach (var pairedDevice in GetPairedDevices(uuid))
                    listener.OnDeviceFound(pairedDevice);
                if (BluetoothAdapter.DefaultAdapter != null)
                    BluetoothAdapter.DefaultAdapter.StartDiscovery();
            });
        }

        /// <summary>
        /// The receiver is unregistered before OnCompleted, so no further broadcasts reach it while
        /// it finishes. DiscoveryReceiver must still be set during OnCompleted, because the timeout
        /// callback that OnCompleted's Cancel triggers reads it. With no scan running, this only
        /// cancels adapter discovery.
        /// </summary>
        public void StopDiscovery()
        {
            if (BluetoothAdapter.DefaultAdapter != null)
            {
                BluetoothAdapter.DefaultAdapter.CancelDiscovery();
            }

            if (DiscoveryReceiver != null)
            {
                DispatchContext(Owner).UnregisterReceiver(DiscoveryReceiver);
                DiscoveryReceiver.OnCompleted();

                DiscoveryReceiver.Dispose();
                DiscoveryReceiver = null;
            }
        }

        #endregion

        #region IBluetoothListeners
        /// <summary>
        /// Ignores a listener that is already present, so each listener is held once.
        /// </summary>
        public void AddListener(IBluetoothListener listener)
        {
            if (!Listeners.Contains(listener))
                Listeners.Add(listener);
        }

        public void RemoveListener(IBluetoothListener listener)
        {
            if (Listeners.Contains(listener))
                Listeners.Remove(listener);
        }
        #endregion

        /// <summary>
        /// The task resolves with the bonded devices matching uuid plus the discovered ones,
        /// deduplicated by address. timeout is in milliseconds. With the default 5000 and nothing
        /// found, the task completes about five seconds after the call with only the bonded
        /// devices. If discovery finishes with devices found, the receiver stops the scan sooner.
        /// </summary>
        public Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(string uuid = "", int timeout = 5000)
        {
            if (DiscoveryReceiver != null)
                StopDiscovery();

            Context context = DispatchContext(Owner);
            DiscoveryReceiver = new DiscoveryBroadcastReceiver
            {
                Context = context,
                UUID = uuid,
                CancellationTokenSource = new System.Threading.CancellationTokenSource(timeout),
                PermissionTask = new TaskCompletionSource<IEnumerable<PeripheralDevice>>()
            };
            var intentFilter = new IntentFilter(BluetoothDevice.ActionFound);
            intentFilter.AddAction(BluetoothDevice.ActionUuid);
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryStarted);
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryFinished);
            // The timeout source calls this when its delay runs out. OnCompleted also cancels the
            // source itself, and this callback runs inside that Cancel call; by then the scan task
            // is complete, so only a timeout stops the scan here.
            DiscoveryReceiver.CancellationTokenSource.Token.Register(() =>
            {
                if (!DiscoveryReceiver.PermissionTask.Task.IsCompleted)
                {
                    // The source is cleared before StopDiscovery, so OnCompleted skips cancelling
                    // the source whose timeout is firing now. StopDiscovery then resolves the task
                    // with what was gathered so far.
                    DiscoveryReceiver.CancellationTokenSource = null;
                    StopDiscovery();
                }
            });
            context.RegisterReceiver(DiscoveryReceiver, new IntentFilter(intentFilter));

            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                // A device without Bluetooth has no adapter: the scan then ends at its timeout.
                if (BluetoothAdapter.DefaultAdapter != null)
                    BluetoothAdapter.DefaultAdapter.StartDiscovery();
            });

            return DiscoveryReceiver.PermissionTask.Task;
        }

        public override bool IsSupported()
        {
            return true;
        }

        /// <summary>
        /// Starts bonding with the device at HardwareAddress and returns CreateBond's answer. A
        /// null device, a missing adapter or an address that GetRemoteDevice rejects all give
        /// false, because the exception is swallowed.
        /// </summary>
        public bool PairDevice(PeripheralDevice device)
        {
            if (device != null)
            {
                try
                {
                    BluetoothDevice btDevice = BluetoothAdapter.DefaultAdapter.GetRemoteDevice(device.HardwareAddress);
                    if (btDevice != null)
                    {
                        return btDevice.CreateBond();
                    }
                }
                catch
                {
                }
            }
            return false;
        }

        public bool UnpairDevice(PeripheralDevice device)
        {
            if (device != null)
            {
                try
                {
                    BluetoothDevice btDevice = BluetoothAdapter.DefaultAdapter.GetRemoteDevice(device.HardwareAddress);
                    if (btDevice != null)
                    {
                        // removeBond is looked up by name on the device's Java class and invoked
                        // with no arguments. Its Java Boolean result is unboxed. Any exception, or
                        // a result that is not a Boolean, gives false.
                        var m = btDevice.Class.GetMethod("removeBond", null);
                        var result = m.Invoke(btDevice, null) as Java.Lang.Boolean;
                        if (result != null)
                            return result.BooleanValue();
                    }
                }
                catch
                {
                }
            }
            return false;
        }

        /// <summary>
        /// True only when an adapter exists and is enabled.
        /// </summary>
        public bool IsBluetoothOn()
        {
            if (BluetoothAdapter.DefaultAdapter != null)
            {
                if (BluetoothAdapter.DefaultAdapter.IsEnabled)
                    return true;
            }
            return false;
        }
    }
}
