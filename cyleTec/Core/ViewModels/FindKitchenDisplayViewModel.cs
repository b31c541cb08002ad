namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Looks for kitchen displays; picking one adds it.
    /// </summary>
    public class FindKitchenDisplayViewModel : FindHardwareViewModel
    {
        public FindKitchenDisplayViewModel()
            : base("Kitchen Display", "kitchen_display", false, 0, typeof(AddNewKitchenDisplayViewModel))
        {
        }
    }
}
