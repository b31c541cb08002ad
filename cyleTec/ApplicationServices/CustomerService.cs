using System;
using System.Threading.Tasks;
using cyleTec.Data;
using cyleTec.DomainModels;

namespace cyleTec.ApplicationServices
{
    /// <summary>
    /// Creates and changes customers on the register: they are stored locally and uploaded with
    /// the next synchronization.
    /// </summary>
    public class CustomerService
    {
        public CustomerService()
        {
        }

        public async Task<Customer> CreateAsync(string name, string email, string phone, string address)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("A customer needs a name.", "name");

            var customer = new Customer();
            customer.Id = Guid.NewGuid();
            customer.Name = name.Trim();
            customer.Email = email != null ? email.Trim() : null;
            customer.Phone = phone != null ? phone.Trim() : null;
            customer.Address = address;

            await LocalStore.InsertAsync(customer);
            return customer;
        }

        public async Task UpdateAsync(Customer customer)
        {
            if (customer != null)
                await LocalStore.SaveAsync(customer);
        }
    }
}
