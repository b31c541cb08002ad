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

        protected override void OnLinesLoaded(List<RefundLine> lines)
        {
            foreach (var line in lines)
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

            // The quantity form shows in a dialog over this one; its value is taken when it is saved.
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(RefundQuantityViewModel), new NavigationParameter(line)), new DialogOptions(DialogButton.Save | DialogButton.Cancel), async result =>
            {
                var form = result.ViewModel as RefundQuantityViewModel;
                if (result.Button != DialogButton.Save || form == null)
                    return;

                if (!await form.Saved)
                {
                    this.MessagePresenter.Show(string.Format("Enter a quantity from 0 to {0:0.##}.", line.Refundable), "Refund Quantity");
                    return;
                }

                // The rows show the chosen quantities again.
                this.SourceItems = this.SourceItems.ToList();
                OnPropertyChanged("RefundAmount");
            });
        }
    }
}
