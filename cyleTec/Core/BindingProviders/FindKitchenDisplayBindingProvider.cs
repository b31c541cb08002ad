namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the kitchen display search (FindKitchenDisplayFragment) to FindKitchenDisplayViewModel.
    /// </summary>
    public class FindKitchenDisplayBindingProvider : FindHardwareBindingProvider
    {
        public FindKitchenDisplayBindingProvider()
        {
        }
    }
}
