using System.Threading.Tasks;
using cyleTec.ApplicationServices;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Voids an order with a reason (opened with the order's OrderViewModel), or a line of the
    /// current sale (opened with the line).
    /// </summary>
    [FormMetadata(typeof(VoidInput))]
    public class VoidViewModel : AppFormViewModelBase<VoidInput>
    {
        private OrderViewModel _order;
        private DomainModels.Commerce.OrderDetail _line;
        private readonly TaskCompletionSource<bool> _voided = new TaskCompletionSource<bool>();

        public VoidViewModel()
        {
            this.Title = "Void";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            _order = parameter != null ? parameter.Data as OrderViewModel : null;
            _line = parameter != null ? parameter.Data as DomainModels.Commerce.OrderDetail : null;
        }

        /// <summary>
        /// True once this form voided the order, when it is saved. The form shows in
        /// a dialog that closes itself, so its owner waits on this instead of a navigation result.
        /// </summary>
        public Task<bool> Voided
        {
            get { return _voided.Task; }
        }

        protected override bool OnSave(VoidInput item)
        {
            if (_line != null && !string.IsNullOrWhiteSpace(item.Reason))
            {
                Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>().VoidLine(_line, item.Reason.Trim());
                _voided.TrySetResult(true);
                return true;
            }

            // Without a reason nothing is voided; the form stays open with the message.
            if (string.IsNullOrWhiteSpace(item.Reason) || _order == null)
            {
                this.MessagePresenter.Show("Enter the reason.", this.Title);
                return false;
            }

            VoidAsync(item.Reason.Trim());
            return false;
        }

        private async void VoidAsync(string reason)
        {
            await new OrderService().VoidAsync(_order.Order, reason);
            _voided.TrySetResult(true);
        }
    }
}
