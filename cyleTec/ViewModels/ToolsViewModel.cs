using System;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The tools page: synchronize now, change the outlet.
    /// </summary>
    [FormMetadata(typeof(ToolsForm))]
    public class ToolsViewModel : AppFormViewModelBase<ToolsForm>
    {
        public ToolsViewModel()
        {
            this.Title = "Tools";
            this.SyncCommand = new DelegateCommand(o => Synchronize(SynchronizeAction.SyncDataUserInitiated));
            this.OutletCommand = new DelegateCommand(o => this.NavigationService.Navigate(new NavigationTarget(typeof(OutletListViewModel), NavigationMode.Modal)));
        }

        public DelegateCommand SyncCommand { get; private set; }

        public DelegateCommand OutletCommand { get; private set; }

        private async void Synchronize(SynchronizeAction action)
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();
            if (syncService == null)
                return;

            try
            {
                this.ActivityPresenter.Show("Synchronizing", ActivityStyle.Default);
                await syncService.SynchronizeDataAsync(action);
                // a failed sync does not throw: its channel records the failure with the error's message (and stack)
                var channel = (await syncService.GetSynchronizationInfoAsync()).GetChannelSyncInfo(ServiceProvider.GetService<IUserService>().GetCurrentUser().Id, string.Empty);
                if (channel.State == SynchronizationState.LastSyncFailed)
                    throw new Exception(channel.LastSyncErrorMessage.Split('\r', '\n')[0]);
                this.ToastPresenter.Show("Synchronized.", this.Title);
            }
            catch (Exception ex)
            {
                Container.Current.Resolve<AppViewModel>().Logger.Error(ex.ToString());
                this.MessagePresenter.Show(ex.Message, this.Title);
            }
            finally
            {
                this.ActivityPresenter.Hide();
            }
        }

        protected override bool OnSave(ToolsForm item)
        {
            return true;
        }
    }
}
