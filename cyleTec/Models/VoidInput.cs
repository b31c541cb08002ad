using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the void form: why the order is voided.
    /// </summary>
    public class VoidInput
    {
        [Display(Caption = "Reason")]
        [Editor(EditorType.MultiLineString)]
        public string Reason { get; set; }
    }
}
