using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// When each synchronization channel last synchronized. Sync synchronizes now, clear forgets
    /// the synchronization times (the next sync downloads everything); picking a channel shows its
    /// times.
    /// </summary>
    public class SynchronizationInfoDiagnosticViewModel : AppListViewModelBase<SyncChannelItem>
    {
        public SynchronizationInfoDiagnosticViewModel()
        {
            this.Title = "Synchronization";
            this.SyncCommand = new DelegateCommand(ExecuteSync);
            this.ClearCommand = new DelegateCommand(ExecuteClear);
            this.ShowSyncStatusCommand = new DelegateCommand(ExecuteShowSyncStatus);
        }

        public DelegateCommand SyncCommand { get; private set; }

        public DelegateCommand ClearCommand { get; private set; }

        public DelegateCommand ShowSyncStatusCommand { get; private set; }

        protected ISynchronizationService SyncService
        {
            get { return ServiceProvider.GetService<ISynchronizationService>(); }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await ReloadAsync();
        }

        protected async System.Threading.Tasks.Task ReloadAsync()
        {
            var items = new List<SyncChannelItem>();
            var syncService = this.SyncService;

            if (syncService != null)
            {
                var info = await syncService.GetSynchronizationInfoAsync();
                var userService = ServiceProvider.GetService<IUserService>();
                var user = userService != null ? userService.GetCurrentUser() : null;
                var userInfo = info != null && user != null ? info.GetUserSyncInfo(user.Id) : null;

                if (userInfo != null)
                {
                    // the account's own date stays unset when only its channels record theirs: the latest channel's then
                    var channels = userInfo.Channels.Where(Includes).ToList();
                    DateTime? last = userInfo.LastSyncDate > DateTime.MinValue ? userInfo.LastSyncDate : channels.Select(o => o.LastClientSyncedDate).Where(o => o > DateTime.MinValue).DefaultIfEmpty(null).Max();
                    items.Add(new SyncChannelItem("All data", last, null));
                    items.AddRange(channels.Select(o => new SyncChannelItem(string.IsNullOrEmpty(o.ChannelName) ? "Default channel" : o.ChannelName, o.LastClientSyncedDate, o)));
                }
            }

            this.SourceItems = items;
        }

        /// <summary>
        /// Whether the list shows a channel; this list shows every channel.
        /// </summary>
        protected virtual bool Includes(Intersoft.AppFramework.Models.ChannelSyncInfo channel)
        {
            return channel != null;
        }

        protected override string GetFilterText(SyncChannelItem item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(SyncChannelItem item)
        {
            if (item == null)
                return;

            this.SelectedItem = null;
            this.NavigationService.Navigate(new NavigationTarget(typeof(SyncInfoTimeViewModel), new NavigationParameter(item)));
        }

        private async void ExecuteSync(object parameter)
        {
            var syncService = this.SyncService;
            if (syncService == null)
                return;

            try
            {
                await syncService.SynchronizeDataAsync(SynchronizeAction.SyncDataUserInitiated);
            }
            catch (Exception ex)
            {
                this.MessagePresenter.Show(ex.Message, this.Title);
            }

            await ReloadAsync();
        }

        private async void ExecuteClear(object parameter)
        {
            var syncService = this.SyncService;
            if (syncService == null)
                return;

            await syncService.ClearSynchronizationInfoAsync();
            await ReloadAsync();
        }

        /// <summary>
        /// The menu's check item: turns the status of each synchronization (a toast) on or off and
        /// keeps it in the general settings.
        /// </summary>
        private async void ExecuteShowSyncStatus(object parameter)
        {
            var settings = Container.Current.Resolve<cyleTec.CommerceAppSettings>();
            settings.GeneralSettings.ShowSyncStatus = !settings.GeneralSettings.ShowSyncStatus;
            await settings.SaveAsync();
            Container.Current.Resolve<AppViewModel>().SetSyncShowStatus();
        }
    }
}
