using System;
using cyleTec.Data;
using cyleTec.DomainModels;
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

            var customer = new Customer();
            customer.Id = Guid.NewGuid();
            customer.Name = item.Name.Trim();
            customer.Email = item.Email;
            customer.Phone = item.Phone;
            customer.Address = item.Address;

            var ignored = LocalStore.InsertAsync(customer);
            Container.Current.Resolve<OrderViewModel>().SetCustomer(customer);
            return true;
        }
    }
}
