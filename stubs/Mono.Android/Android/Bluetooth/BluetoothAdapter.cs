// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Bluetooth
{
    public partial class BluetoothAdapter : global::Java.Lang.Object
    {
    }
}
