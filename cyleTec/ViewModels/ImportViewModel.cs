using System;
using System.Threading.Tasks;
using cyleTec.ApplicationServices;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.ViewModels;
using Newtonsoft.Json.Linq;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The data download after the sign-in: it loads the register's saved settings, downloads
    /// the store's data into the local database and then opens the cashier selection.
    /// </summary>
    public class ImportViewModel : ViewModelBase
    {
        private string _statusText;
        private bool _isImporting;

        public ImportViewModel()
        {
        }

        public string StatusText
        {
            get { return _statusText; }
            set
            {
                if (_statusText != value)
                {
                    _statusText = value;
                    OnPropertyChanged("StatusText");
                }
            }
        }

        public bool IsImporting
        {
            get { return _isImporting; }
            private set
            {
                if (_isImporting != value)
                {
                    _isImporting = value;
                    OnPropertyChanged("IsImporting");
                }
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.ImportAsync();
        }

        protected virtual SynchronizeAction ImportAction
        {
            get { return SynchronizeAction.SyncData; }
        }

        /// <summary>
        /// Runs the download once; a failure is shown and the screen stays, so the user can
        /// retry by signing in again.
        /// </summary>
        protected async void ImportAsync()
        {
            if (this.IsImporting)
                return;

            this.IsImporting = true;

            try
            {
                Data.SynchronizationSetup.EnsureRegistered();

                this.StatusText = "Loading settings";
                var settings = Container.Current.Resolve<CommerceAppSettings>();
                await settings.LoadAsync();

                // A register's first start takes the store's tax; the sale begun before the settings loaded
                // starts again with them.
                if (settings.OutletId == Guid.Empty)
                {
                    var store = await new StoreServiceClient().GetAsync<JObject>("");
                    settings.GeneralSettings.TaxPercent = (decimal)store["TaxPercent"];
                    settings.GeneralSettings.TaxInclusive = (bool)store["TaxInclusive"];
                }
                var orderViewModel = Container.Current.Resolve<OrderViewModel>();
                orderViewModel.FulfillOrderAutomatically = settings.GeneralSettings.FulfillOrderAutomatically;
                orderViewModel.NewOrder();

                var syncService = ServiceProvider.GetService<ISynchronizationService>();
                if (syncService != null)
                {
                    this.StatusText = "Downloading data";
                    await syncService.SynchronizeDataAsync(this.ImportAction);
                }

                this.StatusText = null;

                // The register sells from one of the store's outlets (its prices, stock and tables): the first
                // start asks which, then the users show; left without one, the screen stays.
                if (settings.OutletId == Guid.Empty)
                    this.NavigationService.Navigate(new NavigationTarget(typeof(OutletListViewModel), NavigationMode.Modal), result =>
                    {
                        if (settings.OutletId != Guid.Empty)
                            ServiceProvider.GetService<IViewService>().RunOnUIThread(ShowUsers);
                    });
                else
                    ShowUsers();
            }
            catch (Exception ex)
            {
                this.StatusText = ex.Message;
                this.MessagePresenter.Show(ex.Message, this.Title);
                Container.Current.Resolve<AppViewModel>().Logger.Error(ex.ToString());
            }
            finally
            {
                this.IsImporting = false;
            }
        }

        private void ShowUsers()
        {
            this.NavigationService.Navigate(new NavigationTarget(typeof(ChangeUserViewModel)));
        }
    }
}
