// The host's hand on the stand-in devices (stubs/Devices): `scan CODE` reads a code with the connected barcode
// scanner (or the mPOP's reader), which sends it to the register as the device does; null when none is connected.
using System;
using System.Linq;
using StandIn.Devices;

static class Devices
{
    public static Action Scan(string code)
    {
        var scanner = Paired.Devices.FirstOrDefault(o => o.IsConnected && (o is BarcodeScanner || o is StarMPop));
        if (scanner is BarcodeScanner handheld) return () => handheld.Scan(code);
        if (scanner is StarMPop mpop) return () => mpop.Scan(code);
        return null;
    }
}
