namespace cyleTec.ViewModels
{
    /// <summary>
    /// An OVO payment: the customer confirms the charge sent to the wallet of their phone number.
    /// </summary>
    public class PosOvoDialogViewModel : EWalletDialogViewModelBase
    {
        public PosOvoDialogViewModel()
            : base("OVO")
        {
        }
    }
}
