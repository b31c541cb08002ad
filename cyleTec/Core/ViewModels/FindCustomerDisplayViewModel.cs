namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Looks for customer displays; picking one adds it.
    /// </summary>
    public class FindCustomerDisplayViewModel : FindHardwareViewModel
    {
        public FindCustomerDisplayViewModel()
            : base("Customer Display", "customer_display", false, 0, typeof(AddNewCustomerDisplayViewModel))
        {
        }
    }
}
