/*
 * Receives the broadcasts of one Bluetooth scan, gathers the unbonded devices it finds and passes
 * each one to an optional listener. BluetoothService sets it up in one of two ways: with a
 * Listener only, for streaming, or with a timeout source and a task, for GetAvailableDevices.
 * OnCompleted, called from StopDiscovery, ends both kinds of scan. It tells the listener the scan
 * finished and gives the task the bonded devices plus the discovered ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.OS;

namespace Intersoft.Crosslight.Services.Connectivity.Android
{
    [BroadcastReceiver]
    public class DiscoveryBroadcastReceiver : BroadcastReceiver
    {
        private IBluetoothService BluetoothService { get { return ServiceProvider.GetService<IBluetoothService>(); } }

        internal Context Context { get; set; }

        internal List<PeripheralDevice> DiscoveredDevices { get; set; }

        internal IBluetoothDiscoveryListener Listener { get; set; }

        internal CancellationTokenSource CancellationTokenSource { get; set; }

        internal string UUID { get; set; }

        internal TaskCompletionSource<IEnumerable<PeripheralDevice>> PermissionTask { get; set; }

        public DiscoveryBroadcastReceiver()
        {
            DiscoveredDevices = new List<PeripheralDevice>();
        }

        internal void OnCompleted()
        {
            if (Listener != null)
                Listener.OnDiscoveryFinish();

            if (PermissionTask != null)
            {
                // Bonded devices come first. A discovered device is appended only if its address
                // is not yet in the list, which also drops repeats among the discovered ones:
                // bonded A plus found B, A, B gives A, B. TrySetResult leaves an already completed
                // task unchanged.
                List<PeripheralDevice> devices = BluetoothService.GetPairedDevices(this.UUID).ToList();
                if (DiscoveredDevices.Any())
                    foreach (PeripheralDevice o in DiscoveredDevices)
                        if (!devices.Any(x => x.Address == o.Address))
                            devices.Add(o);
                PermissionTask.TrySetResult(devices);
            }

            if (CancellationTokenSource != null)
            {
                CancellationTokenSource.Cancel();
                CancellationTokenSource = null;
            }
        }

        public override void OnReceive(Context context, Intent intent)
        {
            bool startFired = intent.Action == BluetoothAdapter.ActionDiscoveryStarted;
            if (startFired)
            {
                if (Listener != null)
                    Listener.OnDiscoveryStart();
            }
            if (intent.Action == BluetoothAdapter.ActionDiscoveryFinished)
            {
                // A task-mode scan that found nothing is not stopped here; it waits for its
                // timeout, which returns only bonded devices. A listener-only scan stops as soon
                // as discovery finishes.
                if (DiscoveredDevices.Count > 0 || CancellationTokenSource == null && PermissionTask == null)
                {
                    BluetoothService.StopDiscovery();
                }
            }
            if (intent.Action == BluetoothDevice.ActionFound)
            {
                BluetoothDevice bt = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice) as BluetoothDevice;
                // Bonded devices are skipped because the bonded list already supplies them. A
                // device reporting no UUIDs is kept with an empty UUID, even when a filter is set.
                if (bt != null && bt.BondState != Bond.Bonded)
                {
                    var uuids = bt.GetUuids();
                    if (uuids != null)
                    {
                        if (!string.IsNullOrEmpty(UUID) && !uuids.Any(p => p.Uuid.ToString() == UUID))
                            return;
                        PeripheralDevice pd = new PeripheralDevice(bt.Name, bt.Address, UUID);
                        DiscoveredDevices.Add(pd);
                        if (Listener != null)
                            Listener.OnDeviceFound(pd);
                    }
                    else
                    {
                        PeripheralDevice pd = new PeripheralDevice(bt.Name, bt.Address, string.Empty);
                        DiscoveredDevices.Add(pd);
                        if (Listener != null)
                            Listener.OnDeviceFound(pd);
                    }
                }
            }
        }
    }
}
