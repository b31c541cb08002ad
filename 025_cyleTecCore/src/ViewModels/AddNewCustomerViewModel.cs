using cyleTec.ApplicationServices;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Creates a customer (stored locally and uploaded with the next synchronization) and
    /// attaches it to the current order.
    /// </summary>
    [FormMetadata(typeof(CustomerInput))]
    public class AddNewCustomerViewModel : AppFormViewModelBase<CustomerInput>
    {
        public AddNewCustomerViewModel()
        {
            this.Title = "New Customer";
        }

        protected override bool OnSave(CustomerInput item)
        {
            if (string.IsNullOrWhiteSpace(item.Name))
            {
                this.MessagePresenter.Show("Enter the customer's name.", this.Title);
                return false;
            }

            CreateCustomer(item.Name, item.Email, item.Phone, item.Address);
            return true;
        }

        /// <summary>
        /// Creates the customer and attaches it to the current order.
        /// </summary>
        internal static async void CreateCustomer(string name, string email, string phone, string address)
        {
            var customer = await new CustomerService().CreateAsync(name, email, phone, address);
            Container.Current.Resolve<OrderViewModel>().SetCustomer(customer);
        }
    }
}
