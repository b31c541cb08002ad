using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.ApplicationServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Refunds whole lines of an order (opened with the order's OrderViewModel): the chosen lines
    /// are refunded at what is still unrefunded of them; lines refunded in full are not offered.
    /// </summary>
    public class RefundViewModel : AppListViewModelBase<RefundLine>
    {
        public RefundViewModel()
        {
            this.Title = "Refund";
            this.RefundCommand = new DelegateCommand(ExecuteRefund);
        }

        public DelegateCommand RefundCommand { get; private set; }

        protected OrderViewModel Order { get; private set; }

        public decimal RefundAmount
        {
            get { return Chosen.Sum(o => o.Quantity * o.Line.UnitPrice); }
        }

        protected virtual IEnumerable<RefundLine> Chosen
        {
            get { return this.SelectedItems != null ? this.SelectedItems.OfType<RefundLine>() : Enumerable.Empty<RefundLine>(); }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.Order = parameter != null ? parameter.Data as OrderViewModel : null;
            this.SelectedItems = new List<object>();
            var refundable = this.Order != null ? await new OrderService().GetRefundableAsync(this.Order.Order) : new Dictionary<DomainModels.Commerce.OrderDetail, decimal>();
            var lines = refundable.Where(o => o.Value > 0).Select(o => new RefundLine(o.Key, o.Value)).ToList();
            OnLinesLoaded(lines);
            this.SourceItems = lines;
        }

        /// <summary>
        /// The lines to refund, read after the order's earlier refunds, before they are listed.
        /// </summary>
        protected virtual void OnLinesLoaded(List<RefundLine> lines)
        {
        }

        protected override string GetFilterText(RefundLine item)
        {
            return item.Title;
        }

        private async void ExecuteRefund(object parameter)
        {
            if (await RefundChosenAsync())
                this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
            else
                this.MessagePresenter.Show(NothingChosen, this.Title);
        }

        public const string NothingChosen = "Choose what to refund.";

        /// <summary>
        /// Refunds what is chosen (the list shows in a dialog whose Save calls this); false when
        /// nothing is (the caller tells the user).
        /// </summary>
        public async Task<bool> RefundChosenAsync()
        {
            var chosen = this.Chosen.Where(o => o.Quantity > 0).ToList();

            if (this.Order == null || chosen.Count == 0)
                return false;

            await new OrderService().RefundAsync(this.Order.Order, chosen.ToDictionary(o => o.Line, o => o.Quantity), null);
            return true;
        }
    }
}
