namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a kitchen display to the register.
    /// </summary>
    public class AddNewKitchenDisplayViewModel : AddNewHardwareViewModel
    {
        public AddNewKitchenDisplayViewModel()
            : base("Kitchen Display", "kitchen_display")
        {
        }
    }
}
