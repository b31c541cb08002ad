using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// How an order is refunded (opened with the order's OrderViewModel): whole lines, or chosen
    /// quantities of lines.
    /// </summary>
    public class RefundModeViewModel : AppListViewModelBase<FilterOption>
    {
        private OrderViewModel _order;

        public RefundModeViewModel()
        {
            this.Title = "Refund";
            this.SourceItems = new List<FilterOption>
            {
                new FilterOption("Refund items", typeof(RefundViewModel)),
                new FilterOption("Refund quantities", typeof(AdvancedRefundViewModel))
            };
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            _order = parameter != null ? parameter.Data as OrderViewModel : null;
        }

        protected override string GetFilterText(FilterOption item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(FilterOption option)
        {
            if (option == null)
                return;

            this.SelectedItem = null;
            this.NavigationService.Navigate(new NavigationTarget((System.Type)option.Value, new NavigationParameter(_order)), result =>
            {
                if (result != null && result.Action == NavigationResultAction.Done)
                    this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
            });
        }
    }
}
