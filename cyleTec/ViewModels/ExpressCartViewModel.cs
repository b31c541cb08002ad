using System.Collections;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.DialogPresenter;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The cart: the lines of the current order (OrderViewModel) with the footer of totals, and
    /// the menu of the order (note, customer, saved carts, promotions). The view builds its footer
    /// on "GenerateLayout" and closes on "Exit".
    /// </summary>
    public class ExpressCartViewModel : AppListViewModelBase<OrderDetail>
    {
        public ExpressCartViewModel()
        {
            this.Title = "Cart";
            this.RemoveCommand = new DelegateCommand(ExecuteRemove);
            this.PromotionCommand = new DelegateCommand(o => ShowDialog(typeof(PromotionListViewModel), null, DialogButton.Save | DialogButton.Cancel));
            this.NoteCommand = new DelegateCommand(o => ShowDialog(typeof(NoteInputViewModel), this.OrderViewModel, DialogButton.Save | DialogButton.Cancel));
            this.CustomerCommand = new DelegateCommand(o => ShowDialog(typeof(CustomerListViewModel), null, DialogButton.Cancel));
            this.AddCustomerCommand = new DelegateCommand(o => ShowDialog(typeof(ExpressAddCustomerViewModel), null, DialogButton.Save | DialogButton.Cancel));
            this.EditActionCommand = new DelegateCommand(ExecuteEditAction, CanExecuteEditAction);
            this.RemoveCustomerCommand = new DelegateCommand(o => this.OrderViewModel.SetCustomer(null));
            this.SaveCartCommand = new DelegateCommand(o => ShowSavedCarts(SavedCartViewModel.SaveMode));
            this.RetrieveCartCommand = new DelegateCommand(o => ShowSavedCarts(SavedCartViewModel.RetrieveMode));
            this.DeleteCartCommand = new DelegateCommand(o => ShowSavedCarts(SavedCartViewModel.DeleteMode));
            this.CheckoutCommand = new DelegateCommand(ExecuteCheckout);
            this.DiscountCommand = new DelegateCommand(o => this.OrderViewModel.ExecuteDiscount(o));
            this.TaxCommand = new DelegateCommand(o => this.OrderViewModel.ExecuteTax(o));
            this.ExitCommand = new DelegateCommand(o => OnPropertyChanged("Exit"));
        }

        public DelegateCommand RemoveCommand { get; private set; }

        public DelegateCommand EditActionCommand { get; private set; }

        public DelegateCommand PromotionCommand { get; private set; }

        public DelegateCommand NoteCommand { get; private set; }

        public DelegateCommand CustomerCommand { get; private set; }

        /// <summary>
        /// Adds a new customer to the order with the quick customer form (name and phone).
        /// </summary>
        public DelegateCommand AddCustomerCommand { get; private set; }

        public DelegateCommand RemoveCustomerCommand { get; private set; }

        public DelegateCommand SaveCartCommand { get; private set; }

        public DelegateCommand RetrieveCartCommand { get; private set; }

        public DelegateCommand DeleteCartCommand { get; private set; }

        public DelegateCommand CheckoutCommand { get; private set; }

        public DelegateCommand DiscountCommand { get; private set; }

        public DelegateCommand TaxCommand { get; private set; }

        public DelegateCommand ExitCommand { get; private set; }

        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public IObservableResource Resources
        {
            get
            {
                var service = ServiceProvider.GetService<ILocalizationService>();
                return service != null ? service.GetResource() : null;
            }
        }

        /// <summary>
        /// The caption of the pay button: the total of the order.
        /// </summary>
        public string PayText
        {
            get { return "Pay " + new cyleTec.Converters.CurrencyFormatConverter().Convert(this.OrderViewModel.TotalPrice, false); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The cart shows the order's own line collection, so it follows every change.
            this.Items = this.OrderViewModel.Items;
            this.OrderViewModel.PropertyChanged -= OnOrderViewModelPropertyChanged;
            this.OrderViewModel.PropertyChanged += OnOrderViewModelPropertyChanged;
            OnPropertyChanged("GenerateLayout");
            this.OrderViewModel.Refresh();

            // The footer of a phone cart is filled on the order's refresh: refreshed again once
            // the view that is being created now has built it.
            var viewService = ServiceProvider.GetService<IViewService>();
            if (viewService != null)
                viewService.RunOnUIThread(() => this.OrderViewModel.Refresh());
        }

        private void OnOrderViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "RefreshBinding")
                OnPropertyChanged("PayText");
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                this.OrderViewModel.PropertyChanged -= OnOrderViewModelPropertyChanged;

            base.Dispose(isDisposing);
        }

        public override void Filter(string filterText, object filterScope)
        {
            this.Items = this.OrderViewModel.Items;
        }

        /// <summary>
        /// Tapping a product line that can be changed offers what can be changed on it: its
        /// quantity (of a saved order being edited: EditQuantity), discount, price or note.
        /// </summary>
        protected override void OnSelectedItemChanged(OrderDetail line)
        {
            if (line == null)
                return;

            this.SelectedItem = null;

            if (!line.EditModeEnable || line.ParentId != null)
                return;

            var forms = new[]
            {
                this.OrderViewModel.IsInEditOrderMode ? typeof(EditQuantityViewModel) : typeof(QuantityViewModel),
                typeof(ItemDiscountInputViewModel),
                typeof(OveerridePriceViewModel),
                typeof(NoteInputViewModel)
            };
            var titles = new[] { "Quantity", "Discount", "Override Price", "Note" };

            this.ActionPresenter.Show(line.Title, titles, index =>
            {
                if (index >= 0 && index < forms.Length)
                    ShowDialog(forms[index], line, DialogButton.Save | DialogButton.Cancel);
            });
        }

        /// <summary>
        /// The swipe actions of a line, by the names the cart gives them.
        /// </summary>
        private static readonly string[] EditActionNames = { "Done", "Later", "Fire", "Refire", "Split", "Undo", "Void" };

        /// <summary>
        /// The swipe action asked for (its name; the cart shows it in the app's language).
        /// </summary>
        private string EditActionOf(EditingParameter editing)
        {
            var resources = this.Resources;
            return EditActionNames.FirstOrDefault(o => editing.CustomAction == (resources != null ? resources.GetString(o) : o)) ?? editing.CustomAction;
        }

        /// <summary>
        /// Which swipe actions a product line that can be changed offers, by its fulfilment state:
        /// Later while it is not sent yet; Fire while it is not sent or held; Refire once it was
        /// sent or fulfilled; Done until it is fulfilled; Split and Void until it is voided; Undo
        /// while it has a state to go back to.
        /// </summary>
        private bool CanExecuteEditAction(object parameter)
        {
            var editing = parameter as EditingParameter;
            var line = editing != null ? editing.Item as OrderDetail : null;
            if (line == null || !line.EditModeEnable || line.ParentId != null)
                return false;

            string status = line.FulfillmentStatus;
            switch (EditActionOf(editing))
            {
                case "Done":
                    return status != OrderDetail.FulfilledStatus && status != OrderDetail.CancelStatus;
                case "Later":
                    return string.IsNullOrEmpty(status);
                case "Fire":
                    return string.IsNullOrEmpty(status) || status == OrderDetail.LaterStatus;
                case "Refire":
                    return status == OrderDetail.FiredStatus || status == OrderDetail.FulfilledStatus;
                case "Split":
                case "Void":
                    return status != OrderDetail.CancelStatus;
                case "Undo":
                    return line.HasPreviousFulfillment;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A swipe action of a line: Done marks it fulfilled, Later holds it, Fire sends it to the
        /// kitchen and Refire sends it again, Undo puts back its state before; Split moves part of
        /// its quantity to a line of its own; Void asks the reason (the void form) and voids it.
        /// </summary>
        private void ExecuteEditAction(object parameter)
        {
            if (!CanExecuteEditAction(parameter))
                return;

            var editing = (EditingParameter)parameter;
            var line = (OrderDetail)editing.Item;

            switch (EditActionOf(editing))
            {
                case "Done":
                    this.OrderViewModel.SetFulfillmentStatus(line, OrderDetail.FulfilledStatus);
                    break;
                case "Later":
                    this.OrderViewModel.SetFulfillmentStatus(line, OrderDetail.LaterStatus);
                    break;
                case "Fire":
                case "Refire":
                    this.OrderViewModel.SetFulfillmentStatus(line, OrderDetail.FiredStatus);
                    var ignored = ApplicationServices.PointOfOrderService.FireAsync(this.OrderViewModel.Order.Details.Where(o => o == line || o.ParentId == line.Id).ToList());
                    break;
                case "Undo":
                    this.OrderViewModel.UndoFulfillmentStatus(line);
                    break;
                case "Split":
                    ShowDialog(typeof(SplitItemViewModel), line, DialogButton.Save | DialogButton.Cancel);
                    break;
                case "Void":
                    ShowDialog(typeof(VoidViewModel), line, DialogButton.Save | DialogButton.Cancel);
                    break;
            }

            editing.ShouldEndEditing = true;
        }

        /// <summary>
        /// Opens a dialog of the cart (its fragment presents itself as one) over the screen.
        /// </summary>
        private void ShowDialog(System.Type viewModelType, object data, DialogButton buttons)
        {
            this.DialogPresenter.Show(new NavigationTarget(viewModelType, new NavigationParameter(data)), new DialogOptions(buttons), result =>
            {
                var promotions = result.ViewModel as PromotionListViewModel;
                if (promotions != null && result.Button == DialogButton.Save)
                    promotions.ApplyChosen();

                // A customer picked for the order is offered the store's customer discounts.
                if (result.ViewModel is CustomerListViewModel && result.Button != DialogButton.Cancel && this.OrderViewModel.Order.CustomerId.HasValue)
                    ShowDialog(typeof(CustomerDiscountListViewModel), null, DialogButton.Cancel);
            });
        }

        /// <summary>
        /// Goes to the payment of the order, if it has lines.
        /// </summary>
        private void ExecuteCheckout(object parameter)
        {
            if (this.OrderViewModel.Order.Details.Count == 0)
            {
                this.MessagePresenter.Show("The cart is empty.", this.Title);
                return;
            }

            Open(typeof(TransactionViewModel), null);

            // The phone cart closes behind the payment; coming back from the payment reopens it.
            this.OrderViewModel.CloseCart();
        }

        private void Open(System.Type viewModelType, object data)
        {
            this.NavigationService.Navigate(new NavigationTarget(viewModelType, new NavigationParameter(data)));
        }

        /// <summary>
        /// Opens the saved carts (a dialog) to save the cart, or to retrieve or delete a saved one.
        /// </summary>
        private void ShowSavedCarts(string mode)
        {
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(SavedCartViewModel), new NavigationParameter(mode)));
        }

        private void ExecuteRemove(object parameter)
        {
            var line = parameter as OrderDetail ?? this.SelectedItem as OrderDetail;
            if (line != null && line.EditModeEnable)
                this.OrderViewModel.RemoveLine(line);
        }
    }
}
