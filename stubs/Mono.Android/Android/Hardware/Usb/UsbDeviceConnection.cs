// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Hardware.Usb
{
    public partial class UsbDeviceConnection : global::Java.Lang.Object
    {
        internal UsbDeviceConnection() { }
        public virtual bool ClaimInterface(UsbInterface intf, bool force) => false;
        public virtual bool ReleaseInterface(UsbInterface intf) => false;
        public virtual int BulkTransfer(UsbEndpoint endpoint, byte[] buffer, int length, int timeout) => -1;
    }
}
