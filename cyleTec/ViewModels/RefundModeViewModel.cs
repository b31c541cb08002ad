using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// How an order is refunded (opened with the order's OrderViewModel): whole lines, chosen
    /// quantities of lines, or the whole order voided. The list shows in a dialog: picking a mode
    /// closes it, and its owner opens the chosen screen (Chosen).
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
                new FilterOption("Refund quantities", typeof(AdvancedRefundViewModel)),
                new FilterOption("Void order", typeof(VoidViewModel))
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
            this.Chosen = (System.Type)option.Value;
            ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>().Dismiss();
        }

        /// <summary>
        /// The view model of the mode picked; null when none was.
        /// </summary>
        public System.Type Chosen { get; private set; }
    }
}
