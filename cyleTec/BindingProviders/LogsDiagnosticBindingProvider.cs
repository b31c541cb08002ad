using Intersoft.Crosslight;

namespace cyleTec.BindingProviders
{
    /// <summary>
    /// Binds the log list (LogsDiagnosticFragment) to LogsDiagnosticViewModel: the entries and the
    /// clear and filter buttons.
    /// </summary>
    public class LogsDiagnosticBindingProvider : BindingProvider
    {
        public LogsDiagnosticBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Message", DetailMemberPath = "Detail" }, true);
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            AddBinding("MailButton", BindableProperties.CommandProperty, "MailCommand");
            AddBinding("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
            AddBinding("EnableDebugInfoButton", BindableProperties.CommandProperty, "EnableDebugInfoCommand");
        }
    }
}
