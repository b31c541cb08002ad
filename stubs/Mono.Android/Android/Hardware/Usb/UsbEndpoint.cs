// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Hardware.Usb
{
    public partial class UsbEndpoint : global::Java.Lang.Object
    {
        internal UsbEndpoint() { }
        public virtual UsbAddressing Direction { get; internal set; }
        public virtual UsbAddressing Type { get; internal set; }
    }
}
