using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the open and close shift forms: the cash in the drawer and a note.
    /// </summary>
    public class ShiftCashInput
    {
        [Display(Caption = "Cash in drawer")]
        [Editor(EditorType.Number)]
        [Binding(Path = "Cash")]
        public decimal Cash { get; set; }

        [Display(Caption = "Note")]
        [Editor(EditorType.MultiLineString)]
        [Binding(Path = "Note")]
        public string Note { get; set; }
    }
}
