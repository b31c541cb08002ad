namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a barcode scanner to the register.
    /// </summary>
    public class AddNewBarcodeScannerViewModel : AddNewHardwareViewModel
    {
        public AddNewBarcodeScannerViewModel()
            : base("Barcode Scanner", "barcode_scanner")
        {
        }
    }
}
