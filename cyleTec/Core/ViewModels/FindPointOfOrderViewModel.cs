namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Looks for the register a point-of-order device orders to; picking one adds it.
    /// </summary>
    public class FindPointOfOrderViewModel : FindHardwareViewModel
    {
        public FindPointOfOrderViewModel()
            : base("Point of Order", "point_of_order", false, 0, typeof(AddNewPointOfOrderViewModel))
        {
        }
    }
}
