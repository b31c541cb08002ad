using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.CheckOut;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A form that takes one payment of the current order (opened with a PaymentRequest).
    /// </summary>
    public abstract class PaymentInputViewModelBase<TItem> : AppFormViewModelBase<TItem> where TItem : class, new()
    {
        protected PaymentInputViewModelBase()
        {
        }

        protected PaymentRequest Request { get; private set; }

        protected TransactionViewModel Transaction
        {
            get { return this.Request != null ? this.Request.Transaction : null; }
        }

        protected PaymentType PaymentType
        {
            get { return this.Request != null ? this.Request.PaymentType : null; }
        }

        /// <summary>
        /// Messages of the form show over the payment screen: the form is a dialog that closes
        /// once it takes the payment.
        /// </summary>
        public new IMessagePresenter MessagePresenter
        {
            get
            {
                var presenter = base.MessagePresenter;
                if (this.Transaction != null)
                    presenter.SetOwner(this.Transaction);
                return presenter;
            }
        }

        /// <summary>
        /// What is still due on the order.
        /// </summary>
        protected decimal RemainingAmount
        {
            get { return this.Transaction != null ? this.Transaction.RemainingAmount : Container.Current.Resolve<OrderViewModel>().Order.TotalAmount; }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.Request = parameter != null ? parameter.Data as PaymentRequest : null;
            if (this.PaymentType != null)
                this.Title = this.PaymentType.Name;

            this.Item = CreateItem();
        }

        protected abstract TItem CreateItem();

        /// <summary>
        /// The payment the form took.
        /// </summary>
        protected Payment LastPayment { get; private set; }

        /// <summary>
        /// Takes the payment (with the customer's signature, if signed); false (after telling the user) keeps the form open.
        /// </summary>
        protected bool TakePayment(decimal tendered, string reference, byte[] signature = null)
        {
            if (this.Transaction == null || this.PaymentType == null)
                return true;

            if (tendered <= 0)
            {
                this.MessagePresenter.Show("Enter an amount.", this.Title);
                return false;
            }

            this.LastPayment = this.Transaction.AddPayment(this.PaymentType, tendered, reference, signature);
            return true;
        }
    }
}
