using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.ApplicationServices;
using cyleTec.DomainModels.Commerce;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Marks lines of an order fulfilled (opened with the order's OrderViewModel): the lines not
    /// yet fulfilled (nor voided) are listed; Done marks the chosen ones.
    /// </summary>
    public class FulfillViewModel : AppListViewModelBase<OrderDetail>
    {
        public FulfillViewModel()
        {
            this.Title = "Fulfill";
            this.DoneCommand = new DelegateCommand(ExecuteDone);
        }

        public DelegateCommand DoneCommand { get; private set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var order = parameter != null ? parameter.Data as OrderViewModel : null;
            this.SourceItems = order != null
                ? order.Order.Details.Where(o => o.ParentId == null && o.FulfillmentStatus != "fulfilled" && o.FulfillmentStatus != OrderDetail.CancelStatus).ToList()
                : new List<OrderDetail>();
            this.SelectedItems = new List<object>();
        }

        protected override string GetFilterText(OrderDetail item)
        {
            return item.Title;
        }

        private async void ExecuteDone(object parameter)
        {
            if (await FulfillChosenAsync())
                this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
            else
                this.MessagePresenter.Show(NothingChosen, this.Title);
        }

        public const string NothingChosen = "Choose the items to fulfill.";

        /// <summary>
        /// Marks the chosen lines fulfilled (the list shows in a dialog whose Save calls this);
        /// false when none is chosen (the caller tells the user).
        /// </summary>
        public async Task<bool> FulfillChosenAsync()
        {
            var chosen = this.SelectedItems != null ? this.SelectedItems.OfType<OrderDetail>().ToList() : new List<OrderDetail>();

            if (chosen.Count == 0)
                return false;

            await new OrderService().FulfillAsync(chosen);
            return true;
        }
    }
}
