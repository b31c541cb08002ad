using System.Threading.Tasks;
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
        private readonly TaskCompletionSource<bool> _voided = new TaskCompletionSource<bool>();

        public VoidViewModel()
        {
            this.Title = "Void";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            _order = parameter != null ? parameter.Data as OrderViewModel : null;
        }

        /// <summary>
        /// True once this form voided the order, false once it is saved without. The form shows in
        /// a dialog that closes itself, so its owner waits on this instead of a navigation result.
        /// </summary>
        public Task<bool> Voided
        {
            get { return _voided.Task; }
        }

        protected override bool OnSave(VoidInput item)
        {
            // Without a reason nothing is voided; the owner tells the user (this dialog is gone).
            if (string.IsNullOrWhiteSpace(item.Reason) || _order == null)
            {
                _voided.TrySetResult(false);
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
