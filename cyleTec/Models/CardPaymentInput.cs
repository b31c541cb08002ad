using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of a card payment taken on a separate terminal: the amount and the approval code.
    /// </summary>
    public class CardPaymentInput
    {
        [Display(Caption = "Amount")]
        [Editor(EditorType.Number)]
        public decimal Amount { get; set; }

        [Display(Caption = "Approval code")]
        [Editor(EditorType.String)]
        public string ApprovalCode { get; set; }
    }
}
