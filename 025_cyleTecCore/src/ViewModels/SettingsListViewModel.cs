using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The settings pages; the first one is shown when the settings open.
    /// </summary>
    public class SettingsListViewModel : AppListViewModelBase<NavigationItem>
    {
        public SettingsListViewModel()
        {
            this.Title = "Settings";
            this.SourceItems = new List<NavigationItem>
            {
                new NavigationItem("General", new NavigationTarget(typeof(GeneralSettingViewModel))),
                new NavigationItem("Payment", new NavigationTarget(typeof(PaymentSettingViewModel))),
                new NavigationItem("Users", new NavigationTarget(typeof(UserSettingViewModel))),
                new NavigationItem("My Settings", new NavigationTarget(typeof(UserSettingsViewModel))),
                new NavigationItem("Account", new NavigationTarget(typeof(UserDetailViewModel))),
                new NavigationItem("Hardware", new NavigationTarget(typeof(Core.ViewModels.HardwareListViewModel))),
                new NavigationItem("Tools", new NavigationTarget(typeof(ToolsViewModel))),
                new NavigationItem("About", new NavigationTarget(typeof(AboutViewModel)))
            };
        }

        protected override string GetFilterText(NavigationItem item)
        {
            return item.Title;
        }
    }
}
