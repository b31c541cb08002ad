using Intersoft.Crosslight.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// The fields of the general settings form (bound to the register's GeneralSettings).
    /// </summary>
    public class GeneralSettingsForm
    {
        [Display(Caption = "Show collection tabs")]
        [Editor(EditorType.Switch)]
        [Binding(Path = "ShowCollectionTab")]
        public bool ShowCollectionTab { get; set; }

        [Display(Caption = "Mark products with variants or modifiers")]
        [Editor(EditorType.Switch)]
        [Binding(Path = "ShowIndicatorForVariantModifierCombo")]
        public bool ShowIndicatorForVariantModifierCombo { get; set; }

        [Display(Caption = "Hide units in stock")]
        [Editor(EditorType.Switch)]
        [Binding(Path = "HideUnitInStock")]
        public bool HideUnitInStock { get; set; }

        [Display(Caption = "Apply promotions automatically")]
        [Editor(EditorType.Switch)]
        [Binding(Path = "ApplyPromotionAutomatically")]
        public bool ApplyPromotionAutomatically { get; set; }

        [Display(Caption = "Fulfill orders automatically")]
        [Editor(EditorType.Switch)]
        [Binding(Path = "FulfillOrderAutomatically")]
        public bool FulfillOrderAutomatically { get; set; }

        [Display(Caption = "Show sync status")]
        [Editor(EditorType.Switch)]
        [Binding(Path = "ShowSyncStatus")]
        public bool ShowSyncStatus { get; set; }
    }
}
