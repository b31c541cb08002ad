using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The field of the loyalty point form: the points to redeem.
    /// </summary>
    public class LoyaltyPointInput
    {
        [Display(Caption = "Points")]
        [Editor(EditorType.Number)]
        public decimal Points { get; set; }
    }
}
