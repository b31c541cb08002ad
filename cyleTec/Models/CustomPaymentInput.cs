using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of another payment type: the amount and the reference (Input) its caption asks for.
    /// </summary>
    public class CustomPaymentInput
    {
        [Display(Caption = "Amount")]
        [Editor(EditorType.Number)]
        public decimal Amount { get; set; }

        [Display(Caption = "Reference")]
        [Editor(EditorType.String)]
        public string Input { get; set; }
    }
}
