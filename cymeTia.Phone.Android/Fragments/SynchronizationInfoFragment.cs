/*
 * List fragment for synchronization diagnostics, using the synchronizationInfo_item row layout and
 * multiple selection. It adds Clear, Synchronize and a checkable ShowSyncStatus item to the
 * overflow menu. Toggling ShowSyncStatus writes the flag into the general settings, saves them,
 * then tells the app view model to apply the new state. Before the menu is shown, the check mark
 * is refreshed from the stored flag.
 */
using System.Linq;

using cyleTec;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;

using Android.Content.PM;
using Android.Views;
using Android.Widget;

using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.Data.EntityModel;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(SynchronizationInfoBindingProvider))]
    public class SynchronizationInfoFragment : RecyclerViewFragment<SynchronizationInfoDiagnosticViewModel>
    {
        public SynchronizationInfoFragment()
        {
        }

        public SynchronizationInfoFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
                return Resource.Layout.synchronizationInfo_item;
            }
        }

        /// <summary>
        /// Resolved from the container on every access, so edits go to the shared settings
        /// instance.
        /// </summary>
        private CommerceAppSettings CommerceAppSetting
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>(); }
        }

        /// <summary>
        /// Replaced with a new container on each toggle, so only the latest attachment is kept.
        /// </summary>
        private EntityContainer EntityContainer { get; set; }

        private AppViewModel AppViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// Only ShowSyncStatus is checkable. Item titles are localized once, at initialization.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = Intersoft.Crosslight.Android.ListViewInteraction.MultipleSelection;
            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();

            AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("SyncButton", resource.GetString("Synchronize")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("ShowSyncStatusButton", resource.GetString("ShowSyncStatus")) { ShowAsAction = ShowAsAction.Never, IsCheckable = true });
        }

        /// <summary>
        /// The toggle is recognized by comparing the clicked item's title with the localized
        /// ShowSyncStatus string.
        /// </summary>
        protected override async void OnIndependentToolbarMenuItemClick(object sender, global::Android.Support.V7.Widget.Toolbar.MenuItemClickEventArgs e)
        {
            base.OnIndependentToolbarMenuItemClick(sender, e);

            var barItem = this.BarItems.FirstOrDefault(o => o.MenuItem == e.Item);
            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            if (barItem != null && barItem.Title == resource.GetString("ShowSyncStatus"))
            {
                // Attaching the settings to a container before BeginEdit/EndEdit lets the edit be
                // tracked as one change.
                this.EntityContainer = new EntityContainer();
                this.EntityContainer.AttachEntity(CommerceAppSetting.GeneralSettings);

                CommerceAppSetting.GeneralSettings.BeginEdit();
                CommerceAppSetting.GeneralSettings.ShowSyncStatus = barItem.IsChecked;
                CommerceAppSetting.GeneralSettings.EndEdit();

                await this.GetService<IUserSettingsService>().Save(CommerceAppSetting.GeneralSettings);

                // Runs only after the save has been awaited, so the app view model acts on the
                // persisted value.
                this.AppViewModel.SetSyncShowStatus();
            }
        }

        /// <summary>
        /// Refreshes the check mark from the stored flag before base preparation, so the menu
        /// matches the saved setting.
        /// </summary>
        public override void OnPrepareOptionsMenu(global::Android.Views.IMenu menu)
        {
            BarItem showSyncStatusBarItem = this.BarItems.FirstOrDefault(o => o.Name == "ShowSyncStatusButton");
            if (showSyncStatusBarItem != null)
            {
                showSyncStatusBarItem.IsChecked = CommerceAppSetting.GeneralSettings.ShowSyncStatus;
            }

            base.OnPrepareOptionsMenu(menu);
        }
    }
}
