using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Input;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Adds a printer to the register; its type (paper width) is chosen from the printer types.
    /// </summary>
    [FormMetadata(typeof(PrinterForm))]
    public class AddNewPrinterViewModel : AddNewHardwareViewModel
    {
        public AddNewPrinterViewModel()
            : base("Printer", "printer")
        {
            this.PrinterTypeCommand = new DelegateCommand(ExecutePrinterType);
        }

        public DelegateCommand PrinterTypeCommand { get; private set; }

        protected override HardwareForm CreateForm()
        {
            return new PrinterForm();
        }

        private void ExecutePrinterType(object parameter)
        {
            var target = new NavigationTarget(typeof(PrinterTypeListViewModel), NavigationMode.Modal);
            target.Parameter.Data = this.Item;
            this.NavigationService.Navigate(target);
        }
    }
}
