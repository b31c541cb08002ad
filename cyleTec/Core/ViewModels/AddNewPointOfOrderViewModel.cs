namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a Point of Order: the register this device sends its orders to, which makes it a
    /// point-of-order device (see ApplicationServices.PointOfOrderService).
    /// </summary>
    public class AddNewPointOfOrderViewModel : AddNewHardwareViewModel
    {
        public AddNewPointOfOrderViewModel()
            : base("Point of Order", "point_of_order")
        {
        }
    }
}
