namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the printer search (FindPrinterFragment) to FindPrinterViewModel.
    /// </summary>
    public class FindPrinterBindingProvider : FindHardwareBindingProvider
    {
        public FindPrinterBindingProvider()
        {
        }
    }
}
