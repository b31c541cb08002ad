namespace cyleTec.Barcode.Scanning
{
    /// <summary>
    /// The connection state of the register's scanning peripherals, as the status button of the
    /// product list shows it (red, yellow, green).
    /// </summary>
    public enum ScannerConnectionStatus
    {
        None,
        Connecting,
        Connected
    }
}
