using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Refunds chosen quantities of an order's lines: picking a line asks for its quantity
    /// (RefundQuantityViewModel); every line with a quantity above zero is refunded.
    /// </summary>
    public class AdvancedRefundViewModel : RefundViewModel
    {
        public AdvancedRefundViewModel()
        {
            this.Title = "Refund Quantities";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            foreach (var line in this.SourceItems)
                line.Quantity = 0;
        }

        protected override IEnumerable<RefundLine> Chosen
        {
            get { return this.SourceItems; }
        }

        protected override void OnSelectedItemChanged(RefundLine line)
        {
            if (line == null)
                return;

            this.SelectedItem = null;
            this.NavigationService.Navigate(new NavigationTarget(typeof(RefundQuantityViewModel), new NavigationParameter(line)), result =>
            {
                // The rows show the chosen quantities again.
                this.SourceItems = this.SourceItems.ToList();
                OnPropertyChanged("RefundAmount");
            });
        }
    }
}
