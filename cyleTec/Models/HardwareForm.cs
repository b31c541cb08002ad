using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the add-hardware forms.
    /// </summary>
    public class HardwareForm
    {
        [Display(Caption = "Name")]
        [Editor(EditorType.String)]
        public string Name { get; set; }

        [Display(Caption = "Bluetooth")]
        [Editor(EditorType.Switch)]
        public bool IsBluetooth { get; set; }

        [Display(Caption = "Address")]
        [Editor(EditorType.String)]
        public string Address { get; set; }

        [Display(Caption = "Port")]
        [Editor(EditorType.Number)]
        public int Port { get; set; }

        [Display(Caption = "Connect automatically")]
        [Editor(EditorType.Switch)]
        public bool AutoConnect { get; set; }
    }
}
