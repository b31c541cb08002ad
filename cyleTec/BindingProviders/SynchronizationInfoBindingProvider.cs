using Intersoft.Crosslight;

namespace cyleTec.BindingProviders
{
    /// <summary>
    /// Binds the synchronization times (SynchronizationInfoFragment, PooSynchronizationInfoFragment)
    /// to their view models: each row shows the channel and when it last synchronized; the bar
    /// buttons synchronize now and clear the times.
    /// </summary>
    public class SynchronizationInfoBindingProvider : BindingProvider
    {
        public SynchronizationInfoBindingProvider()
        {
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = "Name", DetailMemberPath = "LastSyncText" }, true);
            AddBinding("SyncButton", BindableProperties.CommandProperty, "SyncCommand");
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            AddBinding("ShowSyncStatusButton", BindableProperties.CommandProperty, "ShowSyncStatusCommand");
        }
    }
}
