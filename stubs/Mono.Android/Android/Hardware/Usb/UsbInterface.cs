// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Hardware.Usb
{
    public partial class UsbInterface : global::Java.Lang.Object
    {
        internal UsbInterface() { }
        public virtual int EndpointCount => 0;
        public virtual UsbEndpoint GetEndpoint(int index) => throw new global::System.ArgumentOutOfRangeException(nameof(index));
    }
}
