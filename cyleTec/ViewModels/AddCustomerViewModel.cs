namespace cyleTec.ViewModels
{
    /// <summary>
    /// Adds a customer from the order's customer menu: the full customer form, attached to the
    /// current order when saved.
    /// </summary>
    public class AddCustomerViewModel : AddNewCustomerViewModel
    {
        public AddCustomerViewModel()
        {
            this.Title = "Add Customer";
        }
    }
}
