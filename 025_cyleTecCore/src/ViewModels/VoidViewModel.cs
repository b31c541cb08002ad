using cyleTec.ApplicationServices;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Voids an order with a reason (opened with the order's OrderViewModel).
    /// </summary>
    [FormMetadata(typeof(VoidInput))]
    public class VoidViewModel : AppFormViewModelBase<VoidInput>
    {
        private OrderViewModel _order;

        public VoidViewModel()
        {
            this.Title = "Void";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            _order = parameter != null ? parameter.Data as OrderViewModel : null;
        }

        protected override bool OnSave(VoidInput item)
        {
            if (string.IsNullOrWhiteSpace(item.Reason))
            {
                this.MessagePresenter.Show("Enter the reason.", this.Title);
                return false;
            }

            if (_order != null)
            {
                var ignored = new OrderService().VoidAsync(_order.Order, item.Reason.Trim());
            }

            return true;
        }
    }
}
