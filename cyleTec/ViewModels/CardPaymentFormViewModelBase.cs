using cyleTec.Converters;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A screen of a card payment (opened with the CardPaymentSession) that shows the amount, the
    /// reader and a message.
    /// </summary>
    [FormMetadata(typeof(CardPaymentInfo))]
    public abstract class CardPaymentFormViewModelBase : AppFormViewModelBase<CardPaymentInfo>
    {
        protected CardPaymentFormViewModelBase()
        {
        }

        protected CardPaymentSession Session { get; private set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.Session = parameter != null ? parameter.Data as CardPaymentSession : null;
            this.Item = new CardPaymentInfo
            {
                Amount = this.Session != null ? new CurrencyFormatConverter().Convert(this.Session.Amount, false) : null,
                Reader = this.Session != null && this.Session.Reader != null ? this.Session.Reader.Name : null,
                Message = GetMessage()
            };
        }

        protected abstract string GetMessage();

        /// <summary>
        /// Goes on to another screen of the payment with the same session (this form's dialog is
        /// closing): the reader's dialog, which has no buttons.
        /// </summary>
        protected void GoTo(System.Type viewModelType)
        {
            var ignored = this.Session.ShowAsync(viewModelType, DialogButton.None);
        }
    }
}
