// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// No USB device is attached to the stand-in's device.
using System.Collections.Generic;

namespace Android.Hardware.Usb
{
    public partial class UsbManager : global::Java.Lang.Object
    {
        public virtual IDictionary<string, UsbDevice> DeviceList => new Dictionary<string, UsbDevice>();
        public virtual bool HasPermission(UsbDevice device) => false;
        public virtual UsbDeviceConnection OpenDevice(UsbDevice device) => null;
        public virtual void RequestPermission(UsbDevice device, global::Android.App.PendingIntent pi) { }
    }
}
