using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// Binds the diagnostic lists (the diagnostics menu and the pending, point-of-order, invalid,
    /// voided and save-error lists): each row shows its name and, for pending records, their count.
    /// </summary>
    public class DiagnosticBindingProvider : BindingProvider
    {
        public DiagnosticBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "CountText", NavigateMemberPath = "Target" }, true);
        }
    }
}
