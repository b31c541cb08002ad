namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the card reader search (FindCardReaderFragment) to FindCardReaderViewModel.
    /// </summary>
    public class FindCardReaderBindingProvider : FindHardwareBindingProvider
    {
        public FindCardReaderBindingProvider()
        {
        }
    }
}
