namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the barcode scanner search (FindBarcodeScannerFragment) to FindBarcodeScannerViewModel.
    /// </summary>
    public class FindBarcodeScannerBindingProvider : FindHardwareBindingProvider
    {
        public FindBarcodeScannerBindingProvider()
        {
        }
    }
}
