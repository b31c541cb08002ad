namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Looks for Star mPOP units (paired Bluetooth devices); picking one adds it.
    /// </summary>
    public class FindStarMPopViewModel : FindHardwareViewModel
    {
        public FindStarMPopViewModel()
            : base("Star mPOP", "star_mpop", true, 0, typeof(AddNewStarMPopViewModel))
        {
        }
    }
}
