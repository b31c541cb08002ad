// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Hardware.Usb
{
    public partial class UsbManager : global::Java.Lang.Object
    {
    }
}
