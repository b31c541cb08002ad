/*
 * Lists attached USB devices and asks the user for permission to use one. RequestPermission finds
 * the device whose DeviceName equals the HardwareAddress that GetAvailableDevices stored. It sends
 * a permission request whose answer is broadcast under UsbPermission. A single-use
 * UsbPermissionBroadcastReceiver completes the task from that answer, then unregisters and
 * disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Services.Connectivity.Android
{
    public class UsbService : ConnectivityService, IUsbService
    {
        public const string UsbPermission = "com.crosslight.USB_PERMISSION";

        protected virtual Context DispatchContext(object owner)
        {
            return AndroidUtility.DispatchContext(owner);
        }

        public override bool IsSupported()
        {
            return true;
        }

        /// <summary>
        /// Every attached device is listed under the same fixed name, with its DeviceName as the
        /// address. The list is empty when nothing is attached.
        /// </summary>
        public IEnumerable<PeripheralDevice> GetAvailableDevices()
        {
            List<PeripheralDevice> result = new List<PeripheralDevice>();
            UsbManager manager = (UsbManager)global::Android.App.Application.Context.GetSystemService("usb");
            if (manager.DeviceList != null && manager.DeviceList.Any())
            {
                foreach (KeyValuePair<string, UsbDevice> pair in manager.DeviceList)
                {
                    UsbDevice d = pair.Value;
                    PeripheralDevice device = new PeripheralDevice("USB Printer", d.DeviceName);

                    result.Add(device);
                }
            }
            return result;
        }

        public Task<bool> RequestPermission(PeripheralDevice device)
        {
            Context context = DispatchContext(Owner);
            var manager = global::Android.App.Application.Context.GetSystemService("usb") as UsbManager;
            TaskCompletionSource<bool> permissionTask = new TaskCompletionSource<bool>();
            var devices = manager.DeviceList;
            // With no attached devices or no matching one, the task completes at once with false
            // and no receiver is registered.
            if (devices != null && manager.DeviceList.Any())
            {
                // When nothing matches, FirstOrDefault gives a default pair with a null Value.
                // HasValue is therefore true either way, and the null check on Value decides.
                KeyValuePair<string, UsbDevice>? d = manager.DeviceList.FirstOrDefault(o => o.Value.DeviceName == device.HardwareAddress);
                if (d.HasValue && d.Value.Value != null)
                {
                    UsbDevice dev = d.Value.Value;
                    // The pending intent broadcasts an Intent carrying only the UsbPermission
                    // action. UsbManager adds the device and the granted flag as extras when it
                    // fires.
                    var permissionIntent = PendingIntent.GetBroadcast(context, 0, new Intent(UsbService.UsbPermission), 0);
                    // The receiver is registered before the permission request is sent, so an
                    // answer broadcast at once (permission already granted) is not missed.
                    UsbPermissionBroadcastReceiver receiver = new UsbPermissionBroadcastReceiver { PermissionTask = permissionTask, Context = context };
                    var filter = new IntentFilter(UsbPermission);
                    context.RegisterReceiver(receiver, new IntentFilter(filter));
                    manager.RequestPermission(dev, permissionIntent);
                }
                else
                {
                    permissionTask.SetResult(false);
                }
            }
            else
            {
                permissionTask.SetResult(false);
            }
            return permissionTask.Task;
        }

    }

    [BroadcastReceiver]
    public class UsbPermissionBroadcastReceiver : BroadcastReceiver
    {
        private Context _context;

        public Context Context
        {
            get { return _context; }
            set { _context = value; }
        }

        public TaskCompletionSource<bool> PermissionTask { get; set; }

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == UsbService.UsbPermission)
            {

                UsbDevice device = (UsbDevice)intent.GetParcelableExtra("device");
                // Only a granted permission with a device present in the extras gives true; a
                // denial or a missing device gives false.
                if ((bool)(intent.GetBooleanExtra("permission", false)) && device != null)
                {
                    this.Finish(true);
                }
                else
                {
                    this.Finish(false);
                }
            }
        }

        /// <summary>
        /// Runs once per receiver. It completes the task, unregisters from the context that
        /// RequestPermission registered it on, and disposes, which clears PermissionTask.
        /// </summary>
        private void Finish(bool result)
        {
            PermissionTask.SetResult(result);
            Context.UnregisterReceiver(this);
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            PermissionTask = null;
        }
    }

}
