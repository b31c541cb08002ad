namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Looks for point of orders; picking one adds it.
    /// </summary>
    public class FindPointOfOrderViewModel : FindHardwareViewModel
    {
        public FindPointOfOrderViewModel()
            : base("Point of Order", "point_of_order", false, 0, typeof(AddNewPointOfOrderViewModel))
        {
        }
    }
}
