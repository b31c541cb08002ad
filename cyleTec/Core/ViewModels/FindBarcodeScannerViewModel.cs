namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Looks for barcode scanners (paired Bluetooth devices); picking one adds it.
    /// </summary>
    public class FindBarcodeScannerViewModel : FindHardwareViewModel
    {
        public FindBarcodeScannerViewModel()
            : base("Barcode Scanner", "barcode_scanner", true, 0, typeof(AddNewBarcodeScannerViewModel))
        {
        }
    }
}
