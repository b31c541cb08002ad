using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of a cash adjustment: cash taken out (else put in), the amount and why.
    /// </summary>
    public class AdjustmentInput
    {
        [Display(Caption = "Take cash out")]
        [Editor(EditorType.Switch)]
        [Binding(Path = "IsCashOut")]
        public bool IsCashOut { get; set; }

        [Display(Caption = "Amount")]
        [Editor(EditorType.Number)]
        [Binding(Path = "Amount")]
        public decimal Amount { get; set; }

        [Display(Caption = "Note")]
        [Editor(EditorType.MultiLineString)]
        [Binding(Path = "Note")]
        public string Note { get; set; }
    }
}
