using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// What the card payment screens show: the amount, the reader and a message.
    /// </summary>
    public class CardPaymentInfo
    {
        [Display(Caption = "Amount")]
        [Editor(EditorType.LabelText)]
        public string Amount { get; set; }

        [Display(Caption = "Card reader")]
        [Editor(EditorType.LabelText)]
        public string Reader { get; set; }

        [Display(Caption = "")]
        [Editor(EditorType.LabelText)]
        public string Message { get; set; }
    }
}
