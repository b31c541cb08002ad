namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a Star mPOP to the register.
    /// </summary>
    public class AddNewStarMPopViewModel : AddNewHardwareViewModel
    {
        public AddNewStarMPopViewModel()
            : base("Star mPOP", "star_mpop")
        {
        }
    }
}
