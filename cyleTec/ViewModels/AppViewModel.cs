using System;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.ViewModels;
using cyleTec.Barcode.Scanning.Service;
using System.Collections.Generic;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The app-wide state, one instance in the container: the store's settings, images and
    /// logger, the screen that currently hosts the sale, and the signals the screens listen to
    /// (the peripheral status as "Connected", "Connecting" or "None").
    /// </summary>
    public class AppViewModel : ViewModelBase
    {
        private bool _backFromPayment;
        private string _googlePlayVersion;
        private IViewModel _hostViewModel;
        private string _ipAddress;
        private byte[] _storeImage;
        private byte[] _storeLogo;
        private bool _initialized;
        private Employee _currentEmployee;
        private ScannerConnectionService _scannerConnectionService;

        public AppViewModel()
        {
        }

        /// <summary>
        /// Set when the user leaves the payment screen with back, so the product list reopens the
        /// cart once.
        /// </summary>
        public bool BackFromPayment
        {
            get { return _backFromPayment; }
            set
            {
                if (_backFromPayment != value)
                {
                    _backFromPayment = value;
                    OnPropertyChanged("BackFromPayment");
                }
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        /// <summary>
        /// The installed version name of the app.
        /// </summary>
        public string GooglePlayVersion
        {
            get { return _googlePlayVersion; }
            set
            {
                if (_googlePlayVersion != value)
                {
                    _googlePlayVersion = value;
                    OnPropertyChanged("GooglePlayVersion");
                }
            }
        }

        /// <summary>
        /// The view model of the screen that currently hosts the sale (the product list).
        /// </summary>
        public IViewModel HostViewModel
        {
            get { return _hostViewModel; }
            set
            {
                if (_hostViewModel != value)
                {
                    _hostViewModel = value;
                    OnPropertyChanged("HostViewModel");
                }
            }
        }

        /// <summary>
        /// The register's Wi-Fi address, shown on the about screen and given to peripherals.
        /// </summary>
        public string IpAddress
        {
            get { return _ipAddress; }
            set
            {
                if (_ipAddress != value)
                {
                    _ipAddress = value;
                    OnPropertyChanged("IpAddress");
                }
            }
        }

        /// <summary>
        /// The register's user whose PIN was last accepted.
        /// </summary>
        public Employee CurrentEmployee
        {
            get { return _currentEmployee; }
            set
            {
                if (_currentEmployee != value)
                {
                    _currentEmployee = value;
                    OnPropertyChanged("CurrentEmployee");
                }
            }
        }

        public ILog Logger
        {
            get { return ServiceProvider.GetService<ILogService>().GetLogger(GetType()); }
        }

        public byte[] StoreImage
        {
            get { return _storeImage; }
            set
            {
                _storeImage = value;
                OnPropertyChanged("StoreImage");
            }
        }

        public byte[] StoreLogo
        {
            get { return _storeLogo; }
            set
            {
                _storeLogo = value;
                OnPropertyChanged("StoreLogo");
            }
        }

        public ScannerConnectionService ScannerConnectionService
        {
            get
            {
                if (_scannerConnectionService == null)
                    _scannerConnectionService = new ScannerConnectionService();

                return _scannerConnectionService;
            }
        }

        /// <summary>
        /// The product whose modifiers the modifier panel shows, and its modifier groups.
        /// </summary>
        public Product ModifierProduct { get; private set; }

        public List<ModifierGroup> ModifierProductGroups { get; private set; }

        /// <summary>
        /// Shows the modifier panel for a product in place of the product list.
        /// </summary>
        public void ShowModifierPanel(Product product, List<ModifierGroup> groups)
        {
            this.ModifierProduct = product;
            this.ModifierProductGroups = groups ?? new List<ModifierGroup>();
            OnPropertyChanged("ShowModifier");
        }

        /// <summary>
        /// Hides the modifier panel and shows the product list again.
        /// </summary>
        public void HideModifierPanel()
        {
            this.ModifierProduct = null;
            this.ModifierProductGroups = null;
            OnPropertyChanged("HideModifier");
            OnPropertyChanged("Focus");
        }

        /// <summary>
        /// The bundle product the bundle panel shows, and its choices.
        /// </summary>
        public Product BundleProduct { get; private set; }

        public List<BundleGroup> BundleProductGroups { get; private set; }

        /// <summary>
        /// Shows the bundle panel for a bundle product in place of the product list.
        /// </summary>
        public void ShowBundlePanel(Product product, List<BundleGroup> groups)
        {
            this.BundleProduct = product;
            this.BundleProductGroups = groups ?? new List<BundleGroup>();
            OnPropertyChanged("ShowBundle");
        }

        /// <summary>
        /// Hides the bundle panel and shows the product list again.
        /// </summary>
        public void HideBundlePanel()
        {
            this.BundleProduct = null;
            this.BundleProductGroups = null;
            OnPropertyChanged("HideBundle");
            OnPropertyChanged("Focus");
        }

        /// <summary>
        /// Called by the main shell when it is created: starts following the peripheral status,
        /// connects the devices saved with "Connect automatically", applies the saved sync-status
        /// setting and (on a register) starts taking the orders of point-of-order devices. Later
        /// calls do nothing.
        /// </summary>
        public void Initialize()
        {
            if (_initialized)
                return;

            _initialized = true;

            ScannerConnectionService.StatusChanged += OnScannerConnectionStatusChanged;
            ScannerConnectionService.Start();
            ConnectAutomatically();

            SetSyncShowStatus();
            LoadStoreImages();
            var ignored = ApplicationServices.PointOfOrderService.StartAsync();
        }

        /// <summary>
        /// Connects the devices saved with "Connect automatically", each through its service, as Connect All does.
        /// </summary>
        private static async void ConnectAutomatically()
        {
            foreach (var device in (await Data.HardwareSettings.LoadAsync()).Devices.Where(o => o.AutoConnect))
                await device.ConnectAsync();
        }

        /// <summary>
        /// Downloads the picture and logo of the register's outlet (from the image address of the
        /// store service) into StoreImage and StoreLogo; missing ones stay empty.
        /// </summary>
        public async void LoadStoreImages()
        {
            try
            {
                var outletId = this.CommerceAppSettings.OutletId;
                var outlet = (await Data.LocalStore.GetAllAsync<Outlet>()).Find(o => o.Id == outletId);
                if (outlet == null)
                    return;

                this.StoreImage = await DownloadImageAsync(outlet.ImageUrl);
                this.StoreLogo = await DownloadImageAsync(outlet.LogoUrl);
            }
            catch (Exception ex)
            {
                this.Logger.Error(ex.ToString());
            }
        }

        private static async Task<byte[]> DownloadImageAsync(string url)
        {
            if (string.IsNullOrEmpty(url))
                return null;

            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                string baseUrl = Container.Current.Resolve<AppSettings>().BaseImageUrl;
                if (string.IsNullOrEmpty(baseUrl))
                    return null;

                url = baseUrl.TrimEnd('/') + "/" + url.TrimStart('/');
            }

            using (var client = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(20) })
            {
                return await client.GetByteArrayAsync(url);
            }
        }

        /// <summary>
        /// Raises the signal named after the current peripheral status.
        /// </summary>
        public void UpdateDeviceConnectionStatus()
        {
            OnPropertyChanged(ScannerConnectionService.Status.ToString());
        }

        /// <summary>
        /// Passes the saved ShowSyncStatus setting to the synchronization service.
        /// </summary>
        public void SetSyncShowStatus()
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();

            if (syncService != null && this.CommerceAppSettings != null)
                syncService.ShowStatus = this.CommerceAppSettings.GeneralSettings.ShowSyncStatus;
        }

        /// <summary>
        /// Shows the time of the signed-in user's last synchronization in a toast.
        /// </summary>
        public async void ShowLastSyncStatus()
        {
            try
            {
                var syncService = ServiceProvider.GetService<ISynchronizationService>();
                var userService = ServiceProvider.GetService<IUserService>();

                if (syncService == null)
                    return;

                var info = await syncService.GetSynchronizationInfoAsync();
                var user = userService != null ? userService.GetCurrentUser() : null;
                DateTime? lastSync = (info != null && user != null) ? info.GetLastSyncDate(user.Id) : null;

                string message = lastSync.HasValue
                    ? string.Format("Last synced: {0:g}", lastSync.Value.ToLocalTime())
                    : "Not synced yet";

                var toastPresenter = this.ToastPresenter;
                if (this.HostViewModel != null)
                    toastPresenter.SetOwner(this.HostViewModel);

                toastPresenter.Show(message, "Synchronization");
            }
            catch (Exception ex)
            {
                this.Logger.Error(ex.ToString());
            }
        }

        private void OnScannerConnectionStatusChanged(object sender, EventArgs e)
        {
            UpdateDeviceConnectionStatus();
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing && _scannerConnectionService != null)
            {
                _scannerConnectionService.StatusChanged -= OnScannerConnectionStatusChanged;
                _scannerConnectionService.Stop();
            }

            base.Dispose(isDisposing);
        }
    }
}
