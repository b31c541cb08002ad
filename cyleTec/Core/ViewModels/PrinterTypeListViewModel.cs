using System.Collections.Generic;
using cyleTec.ViewModels;
using Intersoft.Crosslight;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// The paper widths a receipt printer can have; picking one sets it on the printer's form
    /// (opened with the printer form's values) and closes the list ("Close").
    /// </summary>
    public class PrinterTypeListViewModel : AppListViewModelBase<FilterOption>
    {
        private cyleTec.Models.HardwareForm _form;

        public PrinterTypeListViewModel()
        {
            this.Title = "Printer Type";
            this.SourceItems = new List<FilterOption>
            {
                new FilterOption("58 mm receipt printer", 58),
                new FilterOption("80 mm receipt printer", 80)
            };
        }

        /// <summary>
        /// The paper width chosen, in millimetres.
        /// </summary>
        public int PaperWidth { get; private set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            _form = parameter != null ? parameter.Data as cyleTec.Models.HardwareForm : null;
        }

        protected override string GetFilterText(FilterOption item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(FilterOption option)
        {
            if (option == null)
                return;

            this.PaperWidth = (int)option.Value;
            if (_form != null && string.IsNullOrEmpty(_form.Name))
                _form.Name = option.Name;

            var printerForm = _form as cyleTec.Models.PrinterForm;
            if (printerForm != null)
            {
                printerForm.PaperWidth = this.PaperWidth;
                printerForm.PrinterType = option.Name;
            }

            OnPropertyChanged("Close");
        }
    }
}
