using System.Collections.Generic;
using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.CheckOut;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The payment group tiles of the payment screen. A group with one payment type opens that
    /// type's input; a group with several opens the list of its types. The payment goes to the
    /// transaction the screen hosts (PartialTransactionViewModel when set, else TransactionViewModel).
    /// </summary>
    public class PaymentTypeGroupViewModel : AppListViewModelBase<PaymentTypeGroupItem>
    {
        private List<PaymentType> _paymentTypes = new List<PaymentType>();

        public PaymentTypeGroupViewModel()
        {
            this.Title = "Payment";
        }

        public TransactionViewModel TransactionViewModel { get; set; }

        public TransactionViewModel PartialTransactionViewModel { get; set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _paymentTypes = (await LocalStore.GetAllAsync<PaymentType>()).Where(o => o.IsActive).OrderBy(o => o.Position).ToList();

            this.SourceItems = _paymentTypes
                .GroupBy(o => o.Group ?? o.Name)
                .Select(o => new PaymentTypeGroupItem(o.Key, o.ToList()))
                .ToList();
        }

        protected override string GetFilterText(PaymentTypeGroupItem item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(PaymentTypeGroupItem group)
        {
            if (group == null)
                return;

            this.SelectedItem = null;

            var transaction = this.PartialTransactionViewModel ?? this.TransactionViewModel;

            if (group.PaymentTypes.Count == 1)
            {
                PaymentTypeListViewModel.ShowInput(this, new PaymentRequest(transaction, group.Name, group.PaymentTypes[0]));
            }
            else
            {
                // The list of the group's types is a dialog; the type picked there opens its input.
                var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
                presenter.SetOwner(this);
                // A group of debit cards only, or of other payment types only, shows their own list.
                var listType = group.PaymentTypes.All(o => o.Kind == PaymentType.DebitCardKind) ? typeof(DebitCardListViewModel)
                    : group.PaymentTypes.All(o => o.Kind == PaymentType.CustomKind) ? typeof(CustomPaymentTypeListViewModel)
                    : typeof(PaymentTypeListViewModel);
                presenter.Show(new NavigationTarget(listType, new NavigationParameter(new PaymentRequest(transaction, group.Name, null))), new DialogOptions(DialogButton.Cancel), result =>
                {
                    var list = result.ViewModel as PaymentTypeListViewModel;
                    if (list != null && list.Chosen != null)
                        PaymentTypeListViewModel.ShowInput(this, list.Chosen);
                });
            }
        }
    }
}
