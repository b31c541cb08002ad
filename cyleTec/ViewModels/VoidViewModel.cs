using System.Threading.Tasks;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Takes the reason to void an order (opened with the order's OrderViewModel; its owner voids it), or voids a line of the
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
        /// True once this form voided the line, or took the order's reason (Reason), when it is saved. The form
        /// shows in a dialog that closes itself, so its owner waits on this instead of a navigation result, then
        /// voids the order once its card payments are voided.
        /// </summary>
        public Task<bool> Voided
        {
            get { return _voided.Task; }
        }

        public string Reason { get; private set; }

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

            this.Reason = item.Reason.Trim();
            _voided.TrySetResult(true);
            return false;
        }
    }
}
