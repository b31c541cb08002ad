using System;
using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Redeems loyalty points of the order's customer: one point pays one unit of money, up to the
    /// customer's points and what is due. Opened with a PaymentRequest of the loyalty payment type.
    /// </summary>
    [FormMetadata(typeof(LoyaltyPointInput))]
    public class LoyaltyPointInputViewModel : PaymentInputViewModelBase<LoyaltyPointInput>
    {
        public LoyaltyPointInputViewModel()
        {
            this.Title = "Loyalty Points";
        }

        private DomainModels.Customer Customer
        {
            get { return Container.Current.Resolve<OrderViewModel>().Customer; }
        }

        protected override LoyaltyPointInput CreateItem()
        {
            decimal points = this.Customer != null ? this.Customer.LoyaltyPoints : 0;
            return new LoyaltyPointInput { Points = Math.Floor(Math.Min(points, this.RemainingAmount)) };
        }

        protected override bool OnSave(LoyaltyPointInput item)
        {
            var customer = this.Customer;

            if (customer == null)
            {
                this.MessagePresenter.Show("Attach a customer to the order first.", this.Title);
                return false;
            }

            if (item.Points <= 0 || item.Points > customer.LoyaltyPoints || item.Points > this.RemainingAmount)
            {
                this.MessagePresenter.Show("The points are more than the customer has or than what is due.", this.Title);
                return false;
            }

            if (!TakePayment(item.Points, customer.Name))
                return false;

            customer.LoyaltyPoints -= item.Points;
            var ignored = LocalStore.SaveAsync(customer);
            return true;
        }
    }
}
