namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the customer display search (FindCustomerDisplayFragment) to FindCustomerDisplayViewModel.
    /// </summary>
    public class FindCustomerDisplayBindingProvider : FindHardwareBindingProvider
    {
        public FindCustomerDisplayBindingProvider()
        {
        }
    }
}
