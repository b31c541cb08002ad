using System.Threading.Tasks;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The quantity of a line to refund (opened with the RefundLine): zero up to what is still unrefunded of the line.
    /// </summary>
    [FormMetadata(typeof(QuantityInput))]
    public class RefundQuantityViewModel : AppFormViewModelBase<QuantityInput>
    {
        private RefundLine _line;
        private readonly TaskCompletionSource<bool> _saved = new TaskCompletionSource<bool>();

        public RefundQuantityViewModel()
        {
            this.Title = "Refund Quantity";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _line = parameter != null ? parameter.Data as RefundLine : null;
            this.Item = new QuantityInput { Quantity = _line != null ? _line.Quantity : 0 };
        }

        /// <summary>
        /// True once the quantity is taken, false once it is saved without. The form shows in a
        /// dialog that closes itself, so its owner waits on this instead of a navigation result.
        /// </summary>
        public Task<bool> Saved
        {
            get { return _saved.Task; }
        }

        protected override bool OnSave(QuantityInput item)
        {
            // A quantity out of range is not taken; the owner tells the user (this dialog is gone).
            if (_line == null || item.Quantity < 0 || item.Quantity > _line.Refundable)
            {
                _saved.TrySetResult(false);
                return false;
            }

            _line.Quantity = item.Quantity;
            _saved.TrySetResult(true);
            return false;
        }
    }
}
