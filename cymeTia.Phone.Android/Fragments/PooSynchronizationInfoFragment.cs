/*
 * Lists synchronization info in a selectable list with an up button, and adds three overflow menu
 * items: clear, synchronize and a checkable show-sync-status toggle. A click on the toggle writes
 * its checked state into the shared general settings, saves them through the user settings
 * service, and tells the app view model to apply the setting. Before the menu is prepared, the
 * toggle's check is reset from the stored setting, so the menu and the saved value agree each time
 * the menu opens.
 */
using System;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Data.EntityModel;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;

namespace cymeTia.Phone.Android.Fragments
{
    using Intersoft.Crosslight.Android.v7.ComponentModels;
    using cyleTec;
    using cyleTec.BindingProviders;
    using cyleTec.ViewModels;

    /// <summary>
    /// Represents a RecyclerView fragment.
    /// Check out the link below to learn more about defining layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_layout.htm
    /// </summary>
    [ImportBinding(typeof(SynchronizationInfoBindingProvider))]
    public class PooSynchronizationInfoFragment : RecyclerViewFragment<PooSynchronizationInfoDiagnosticViewModel>
    {
        #region Constructors
        
        public PooSynchronizationInfoFragment()
        {
        }

        public PooSynchronizationInfoFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion
        
        #region Overrides

        /// <summary>
        /// Gets the value indicating whether to show the navigation icon if inside a Toolbar.
        /// </summary>
        protected internal override bool ShowActionBarUpButton {
            get {
                return true;
            }
        }

        /// <summary>
        /// Gets the content or data template resource identifier.
        /// </summary>
        protected override int ItemLayoutId {
            get {
                return Resource.Layout.List_PooSynchronizationInfoViewTemplate;
            }
        }

        /// <summary>
        /// Resolved from the container on every get, so each read sees the container's current
        /// settings object.
        /// </summary>
        private CommerceAppSettings CommerceAppSetting
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        /// <summary>
        /// Replaced with a new container on every toggle click; it holds no state between clicks.
        /// </summary>
        private EntityContainer EntityContainer { get; set; }

        private AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        
        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Select mode, so a tap on a row selects it.
            InteractionMode = ListViewInteraction.Select;

            // The localized strings are read once here for the item titles; the click handler
            // reads them again to match titles.
            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();

            AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("SyncButton", resource.GetString("Synchronize")) { ShowAsAction = ShowAsAction.Never });
            // Only this item is checkable. Its checked state is what the click handler saves.
            AddBarItem(new BarItem("ShowSyncStatusButton", resource.GetString("ShowSyncStatus")) { ShowAsAction = ShowAsAction.Never, IsCheckable = true });
        }

        /// <summary>
        /// async void, so the save is awaited inside the handler, but the framework that calls it
        /// does not wait for the save to finish.
        /// </summary>
        protected override async void OnIndependentToolbarMenuItemClick(object sender, Toolbar.MenuItemClickEventArgs e)
        {
            base.OnIndependentToolbarMenuItemClick(sender, e);

            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            // The clicked Android menu item is matched back to its BarItem by reference. Clicks
            // that match none of the added items stop at the next check.
            var barItem = BarItems.FirstOrDefault(o => o.MenuItem == e.Item);

            if (barItem == null)
                return;

            // The toggle is found by comparing its localized title, not its name
            // "ShowSyncStatusButton". The two resource lookups must give the same string, or the
            // click is ignored. Clicks on the clear and sync items get no handling here beyond the
            // base call.
            if (barItem.Title == resource.GetString("ShowSyncStatus"))
            {
                // The settings are attached to a new entity container before editing, so the
                // BeginEdit and EndEdit pair runs on an entity that a container tracks.
                EntityContainer = new EntityContainer();
                EntityContainer.AttachEntity(CommerceAppSetting.GeneralSettings);
                CommerceAppSetting.GeneralSettings.BeginEdit();
                // The toggle's IsChecked at this point is the value that gets stored. For example,
                // checking the item stores true.
                CommerceAppSetting.GeneralSettings.ShowSyncStatus = barItem.IsChecked;
                CommerceAppSetting.GeneralSettings.EndEdit();
                await GetService<IUserSettingsService>().Save(CommerceAppSetting.GeneralSettings);
                // Runs only after the save completes, so the app view model acts on the setting
                // once it has been persisted.
                AppViewModel.SetSyncShowStatus();
            }
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            // Found by name here, unlike the click handler, which matches by title.
            var item = BarItems.FirstOrDefault(o => o.Name == "ShowSyncStatusButton");

            if (item != null)
                item.IsChecked = CommerceAppSetting.GeneralSettings.ShowSyncStatus;

            base.OnPrepareOptionsMenu(menu);
        }

        #endregion
    }
}
