namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a point of order to the register.
    /// </summary>
    public class AddNewPointOfOrderViewModel : AddNewHardwareViewModel
    {
        public AddNewPointOfOrderViewModel()
            : base("Point of Order", "point_of_order")
        {
        }
    }
}
