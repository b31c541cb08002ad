namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the point of order search (FindPointOfOrderFragment) to FindPointOfOrderViewModel.
    /// </summary>
    public class FindPointOfOrderBindingProvider : FindHardwareBindingProvider
    {
        public FindPointOfOrderBindingProvider()
        {
        }
    }
}
