using System;
using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// The payment types of one payment group (opened with a PaymentRequest). Picking one opens
    /// the input for its kind; once that payment is taken the list closes ("Close").
    /// </summary>
    public class PaymentTypeListViewModel : AppListViewModelBase<PaymentType>
    {
        public PaymentTypeListViewModel()
        {
            this.Title = "Payment";
        }

        protected PaymentRequest Request { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.Request = parameter != null ? parameter.Data as PaymentRequest : null;

            var types = await LocalStore.GetAllAsync<PaymentType>();
            this.SourceItems = types.Where(o => o.IsActive && Includes(o)).OrderBy(o => o.Position).ThenBy(o => o.Name).ToList();
        }

        /// <summary>
        /// Whether the list shows a payment type; this list shows the types of the request's group.
        /// </summary>
        protected virtual bool Includes(PaymentType paymentType)
        {
            return this.Request == null || this.Request.Group == null || paymentType.Group == this.Request.Group;
        }

        protected override string GetFilterText(PaymentType item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(PaymentType paymentType)
        {
            if (paymentType == null || this.Request == null)
                return;

            this.SelectedItem = null;

            // The list shows in a dialog: picking a type closes it, and its owner opens the input.
            this.Chosen = new PaymentRequest(this.Request.Transaction, paymentType.Group, paymentType);
            ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>().Dismiss();
        }

        /// <summary>
        /// The payment type picked, with the transaction that takes it.
        /// </summary>
        public PaymentRequest Chosen { get; private set; }

        /// <summary>
        /// Opens the input of the request's payment type as a dialog of the owner; a form takes the
        /// payment when it is saved, an e-wallet dialog when the charge is paid.
        /// </summary>
        public static void ShowInput(IViewModel owner, PaymentRequest request)
        {
            var inputType = GetInputViewModelType(request.PaymentType);

            // An e-wallet dialog has no buttons: it closes itself once the charge is paid or fails.
            var buttons = typeof(EWalletDialogViewModelBase).IsAssignableFrom(inputType) ? DialogButton.None : DialogButton.Save | DialogButton.Cancel;

            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(owner);
            presenter.Show(new NavigationTarget(inputType, new NavigationParameter(request)), new DialogOptions(buttons));
        }

        /// <summary>
        /// The input screen that takes a payment of the given type.
        /// </summary>
        public static Type GetInputViewModelType(PaymentType paymentType)
        {
            switch (paymentType.Kind)
            {
                case PaymentType.CashKind:
                    return typeof(CashInputViewModel);
                case PaymentType.CreditCardKind:
                case PaymentType.DebitCardKind:
                    return typeof(CreditCardInputViewModel);
                case PaymentType.StoreCreditKind:
                    return typeof(StoreCreditInputViewModel);
                case PaymentType.OnAccountKind:
                    return typeof(OnAccountInputViewModel);
                case PaymentType.LoyaltyKind:
                    return typeof(LoyaltyPointInputViewModel);
                case PaymentType.GopayKind:
                    return typeof(PosGopayDialogViewModel);
                case PaymentType.OvoKind:
                    return typeof(OvoInputViewModel);
                case PaymentType.YapKind:
                    return typeof(PosYapDialogViewModel);
                case PaymentType.IntegratedCardKind:
                    return typeof(CyleTecPayInputViewModel);
                default:
                    return typeof(CustomPaymentInputViewModel);
            }
        }
    }
}
