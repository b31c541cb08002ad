namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Binds the Star mPOP search (FindStarMPopFragment) to FindStarMPopViewModel.
    /// </summary>
    public class FindStarMPopBindingProvider : FindHardwareBindingProvider
    {
        public FindStarMPopBindingProvider()
        {
        }
    }
}
