/*
 * Generic list fragment shared by the log diagnostic screens, plus the concrete fragment for
 * general logs. It uses multiple selection and four overflow menu items. Only the debug-info item
 * is checkable. When that item is clicked, its checked state is written to the general settings
 * and saved through the user settings service. Before the menu is shown, the item's check mark is
 * refreshed from the stored setting, so the menu and the settings stay in step.
 */
using System.Linq;

using cyleTec;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;

using Android.Content.PM;
using Android.Views;

using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.Data.EntityModel;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// TViewModel must be a list view model, and the subclasses supply the binding provider and
    /// view model type.
    /// </summary>
    public class LogsDiagnosticFragmentBase<TViewModel> : RecyclerViewFragment<TViewModel>
        where TViewModel : class, IListViewModel
    {
        public LogsDiagnosticFragmentBase()
        {
        }

        public LogsDiagnosticFragmentBase(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                return true;
            }
        }
        
        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.logsDiagnostic_item;
            }
        }

        /// <summary>
        /// Resolved from the container on every access, so reads and writes always reach the
        /// current settings instance.
        /// </summary>
        private CommerceAppSettings CommerceAppSetting
		{
			get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings> (); }
		}
        
        private AppViewModel AppViewModel
		{
			get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel> (); }
		}

        /// <summary>
        /// Replaced with a new container on every debug toggle, so only the latest attachment is
        /// kept.
        /// </summary>
        private EntityContainer EntityContainer { get; set; }

        /// <summary>
        /// The items are only added here. Their commands come from the bindings, and their
        /// localized titles are looked up once, at initialization.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.MultipleSelection;
            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();

            AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("FilterButton", resource.GetString("Filter")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("MailButton", resource.GetString("Mail")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("EnableDebugInfoButton", resource.GetString("EnableDebugInfo")) { ShowAsAction = ShowAsAction.Never, IsCheckable = true });
        }

        /// <summary>
        /// The clicked item is found by matching its menu item. The debug toggle is then recognized
        /// by its localized title rather than by its name.
        /// </summary>
        protected override async void OnIndependentToolbarMenuItemClick(object sender, global::Android.Support.V7.Widget.Toolbar.MenuItemClickEventArgs e)
        {
            base.OnIndependentToolbarMenuItemClick(sender, e);

            var barItem = this.BarItems.FirstOrDefault(o => o.MenuItem == e.Item);
            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            if (barItem != null && barItem.Title == resource.GetString("EnableDebugInfo"))
            {
                // Attaching the settings entity to a container before BeginEdit/EndEdit lets the
                // edit be tracked as one change.
                EntityContainer = new EntityContainer();
                EntityContainer.AttachEntity(CommerceAppSetting.GeneralSettings);

                CommerceAppSetting.GeneralSettings.BeginEdit();
                CommerceAppSetting.GeneralSettings.EnableDebugInfo = barItem.IsChecked;
                CommerceAppSetting.GeneralSettings.EndEdit();

                // The method is async void, so the click handler returns before the save
                // completes.
                await this.GetService<IUserSettingsService>().Save(CommerceAppSetting.GeneralSettings);
            }
        }

        /// <summary>
        /// Syncs IsChecked from the stored setting before base preparation, so the menu shows the
        /// persisted value, for example unchecked if debug info is off.
        /// </summary>
        public override void OnPrepareOptionsMenu(global::Android.Views.IMenu menu)
        {
            BarItem debugInfoBarItem = this.BarItems.FirstOrDefault(o => o.Name == "EnableDebugInfoButton");
            if (debugInfoBarItem != null)
            {
                debugInfoBarItem.IsChecked = CommerceAppSetting.GeneralSettings.EnableDebugInfo;
            }

            base.OnPrepareOptionsMenu(menu);
        }
    }

    /// <summary>
    /// Concrete fragment for general logs that binds the shared base to the logs view model through
    /// its binding provider.
    /// </summary>
    [ImportBinding(typeof(LogsDiagnosticBindingProvider))]
    public class LogsDiagnosticFragment : LogsDiagnosticFragmentBase<LogsDiagnosticViewModel>
    {
        public LogsDiagnosticFragment()
        {
        }

        public LogsDiagnosticFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
