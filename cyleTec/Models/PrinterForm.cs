using System.ComponentModel;
using Intersoft.Crosslight.Forms;
using EditorAttribute = Intersoft.Crosslight.Forms.EditorAttribute;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the add-printer form: those of every device, and the printer's type (its paper width),
    /// chosen from the printer types (PrinterTypeListViewModel).
    /// </summary>
    public class PrinterForm : HardwareForm, INotifyPropertyChanged
    {
        private string _printerType;

        public event PropertyChangedEventHandler PropertyChanged;

        [Display(Caption = "Printer type")]
        [Editor(EditorType.ChildNavigation)]
        [CommandBinding(Path = "PrinterTypeCommand", SourceType = BindingSourceType.View)]
        public string PrinterType
        {
            get { return _printerType; }
            set
            {
                if (_printerType != value)
                {
                    _printerType = value;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(this, new PropertyChangedEventArgs("PrinterType"));
                }
            }
        }

        /// <summary>
        /// The paper width of the printer type chosen, in millimetres (0: none chosen); not a field of the form.
        /// </summary>
        internal int PaperWidth { get; set; }
    }
}
