using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the amount forms (cash, store credit, on account).
    /// </summary>
    public class AmountInput
    {
        [Display(Caption = "Amount")]
        [Editor(EditorType.Number)]
        public decimal Amount { get; set; }
    }
}
