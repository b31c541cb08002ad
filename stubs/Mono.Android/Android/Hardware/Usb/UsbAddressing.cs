// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Hardware.Usb
{
    public enum UsbAddressing
    {
        Out = 0,
        XferBulk = 2,
        In = 128
    }
}
