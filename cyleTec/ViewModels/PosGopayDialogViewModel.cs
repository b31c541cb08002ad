namespace cyleTec.ViewModels
{
    /// <summary>
    /// A GoPay payment: the view shows the payment page (Data) the customer scans.
    /// </summary>
    public class PosGopayDialogViewModel : EWalletDialogViewModelBase
    {
        public PosGopayDialogViewModel()
            : base("GoPay")
        {
        }
    }
}
