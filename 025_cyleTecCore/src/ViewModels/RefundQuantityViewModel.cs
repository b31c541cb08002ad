using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The quantity of a line to refund (opened with the RefundLine): zero up to the line's quantity.
    /// </summary>
    [FormMetadata(typeof(QuantityInput))]
    public class RefundQuantityViewModel : AppFormViewModelBase<QuantityInput>
    {
        private RefundLine _line;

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

        protected override bool OnSave(QuantityInput item)
        {
            if (_line == null)
                return true;

            if (item.Quantity < 0 || item.Quantity > _line.Line.Quantity)
            {
                this.MessagePresenter.Show(string.Format("Enter a quantity from 0 to {0:0.##}.", _line.Line.Quantity), this.Title);
                return false;
            }

            _line.Quantity = item.Quantity;
            return true;
        }
    }
}
