namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a printer to the register.
    /// </summary>
    public class AddNewPrinterViewModel : AddNewHardwareViewModel
    {
        public AddNewPrinterViewModel()
            : base("Printer", "printer")
        {
        }
    }
}
