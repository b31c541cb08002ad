using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the order discount form.
    /// </summary>
    public class DiscountInput
    {
        [Display(Caption = "Discount")]
        [Editor(EditorType.Number)]
        public decimal Value { get; set; }

        [Display(Caption = "In percent")]
        [Editor(EditorType.Switch)]
        public bool IsPercentage { get; set; }
    }
}
