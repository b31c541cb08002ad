namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Looks for printers (paired Bluetooth devices, and network printers on port 9100);
    /// picking one adds it.
    /// </summary>
    public class FindPrinterViewModel : FindHardwareViewModel
    {
        public FindPrinterViewModel()
            : base("Printer", "printer", true, 9100, typeof(AddNewPrinterViewModel))
        {
        }
    }
}
