namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a customer display to the register.
    /// </summary>
    public class AddNewCustomerDisplayViewModel : AddNewHardwareViewModel
    {
        public AddNewCustomerDisplayViewModel()
            : base("Customer Display", "customer_display")
        {
        }
    }
}
