using Intersoft.Crosslight;

namespace cyleTec.BindingProviders
{
    /// <summary>
    /// Binds the synchronization log list (SynchronizationLogsDiagnosticFragment) to
    /// SynchronizationLogsDiagnosticViewModel: the entries and the clear and filter buttons.
    /// </summary>
    public class SynchronizationLogsDiagnosticBindingProvider : BindingProvider
    {
        public SynchronizationLogsDiagnosticBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Message", DetailMemberPath = "Detail" }, true);
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            AddBinding("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
            AddBinding("EnableDebugInfoButton", BindableProperties.CommandProperty, "EnableDebugInfoCommand");
        }
    }
}
