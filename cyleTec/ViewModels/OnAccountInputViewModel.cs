using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Puts (part of) the order on the account of its customer, to be paid later; the customer
    /// then signs for it.
    /// </summary>
    [FormMetadata(typeof(AmountInput))]
    public class OnAccountInputViewModel : PaymentInputViewModelBase<AmountInput>
    {
        public OnAccountInputViewModel()
        {
            this.Title = "On Account";
        }

        protected override AmountInput CreateItem()
        {
            return new AmountInput { Amount = this.RemainingAmount };
        }

        protected override bool OnSave(AmountInput item)
        {
            var customer = Container.Current.Resolve<OrderViewModel>().Customer;

            if (customer == null)
            {
                this.MessagePresenter.Show("Attach a customer to the order first.", this.Title);
                return false;
            }

            if (item.Amount > this.RemainingAmount)
            {
                this.MessagePresenter.Show("The amount is more than what is due.", this.Title);
                return false;
            }

            if (item.Amount <= 0)
            {
                this.MessagePresenter.Show("Enter an amount.", this.Title);
                return false;
            }

            // The customer signs for the amount put on account, in a dialog over the payment; the payment is
            // taken only with the signature (closed unsigned, the amount stays due).
            if (this.Transaction != null && this.PaymentType != null)
            {
                var signed = new Payment { Name = this.PaymentType.Name, Amount = item.Amount, Tendered = item.Amount, Reference = customer.Name };
                var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
                presenter.SetOwner(this.Transaction);
                presenter.Show(new NavigationTarget(typeof(OnAccountSignatureViewModel), new NavigationParameter(signed)), new DialogOptions(DialogButton.None), result =>
                {
                    if (signed.Signature != null && signed.Signature.Length > 0)
                        TakePayment(item.Amount, customer.Name, signed.Signature);
                });
            }

            return true;
        }
    }
}
