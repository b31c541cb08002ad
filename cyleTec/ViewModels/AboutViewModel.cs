using cyleTec.Data;
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The about page: the app's version, the register's IP address, the store and the user.
    /// </summary>
    [FormMetadata(typeof(AboutInfo))]
    public class AboutViewModel : AppFormViewModelBase<AboutInfo>
    {
        public AboutViewModel()
        {
            this.Title = "About";
        }

        private AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The view puts the Wi-Fi address into the app view model when it is created.
            this.AppViewModel.PropertyChanged += OnAppViewModelPropertyChanged;

            var info = CreateInfo();

            var settingsService = ServiceProvider.GetService<IUserSettingsService>();
            if (settingsService != null)
                info.StoreId = (await settingsService.Load<StoreSession>()).StoreId;

            this.Item = info;
        }

        private AboutInfo CreateInfo()
        {
            var employee = this.AppViewModel.CurrentEmployee;

            return new AboutInfo
            {
                Version = this.AppViewModel.GooglePlayVersion,
                IpAddress = this.AppViewModel.IpAddress,
                StoreId = this.Item != null ? this.Item.StoreId : null,
                UserName = employee != null ? employee.Name : null
            };
        }

        private void OnAppViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IpAddress" || e.PropertyName == "GooglePlayVersion")
                this.Item = CreateInfo();
        }

        protected override bool OnSave(AboutInfo item)
        {
            return true;
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                this.AppViewModel.PropertyChanged -= OnAppViewModelPropertyChanged;

            base.Dispose(isDisposing);
        }
    }
}
