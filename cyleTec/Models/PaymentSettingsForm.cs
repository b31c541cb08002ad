using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the payment settings form (bound to the register's GeneralSettings).
    /// </summary>
    public class PaymentSettingsForm
    {
        [Display(Caption = "Tax (%)")]
        [Editor(EditorType.Number)]
        [Binding(Path = "TaxPercent")]
        public decimal TaxPercent { get; set; }

        [Display(Caption = "Prices include tax")]
        [Editor(EditorType.Switch)]
        [Binding(Path = "TaxInclusive")]
        public bool TaxInclusive { get; set; }
    }
}
