using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using cyleTec.Data;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.Services.Connectivity;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Checks the register's connections every few seconds while started: the store service and
    /// each network peripheral. Each check adds a line to Result (the view scrolls on "Result");
    /// the filter button shows only the failed checks.
    /// </summary>
    public class ConnectionDiagnosticViewModel : ViewModelBase
    {
        private readonly StringBuilder _log = new StringBuilder();
        private readonly StringBuilder _failures = new StringBuilder();
        private CancellationTokenSource _run;
        private bool _onlyFailures;

        public ConnectionDiagnosticViewModel()
        {
            this.Title = "Connection";
            this.StartCommand = new DelegateCommand(ExecuteStart);
            this.PauseCommand = new DelegateCommand(o => Stop());
            this.ClearCommand = new DelegateCommand(ExecuteClear);
            this.FilterCommand = new DelegateCommand(ExecuteFilter);
        }

        public DelegateCommand StartCommand { get; private set; }

        public DelegateCommand PauseCommand { get; private set; }

        public DelegateCommand ClearCommand { get; private set; }

        public DelegateCommand FilterCommand { get; private set; }

        public string Result
        {
            get { return _onlyFailures ? _failures.ToString() : _log.ToString(); }
        }

        private void ExecuteStart(object parameter)
        {
            if (_run != null)
                return;

            _run = new CancellationTokenSource();
            RunAsync(_run.Token);
        }

        private void Stop()
        {
            if (_run != null)
            {
                _run.Cancel();
                _run = null;
            }
        }

        private void ExecuteClear(object parameter)
        {
            _log.Clear();
            _failures.Clear();
            OnPropertyChanged("Result");
        }

        private void ExecuteFilter(object parameter)
        {
            _onlyFailures = !_onlyFailures;
            OnPropertyChanged("Result");
        }

        private async void RunAsync(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                await CheckServiceAsync();
                await CheckPeripheralsAsync();

                try
                {
                    await Task.Delay(5000, token);
                }
                catch (TaskCanceledException)
                {
                    break;
                }
            }
        }

        private async Task CheckServiceAsync()
        {
            var settings = Container.Current.Resolve<AppSettings>();
            string url = settings.RestServiceUrl;

            if (string.IsNullOrEmpty(url))
            {
                Add("Store service", false, "no address set");
                return;
            }

            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
                {
                    var response = await client.GetAsync(url);
                    Add("Store service", response.IsSuccessStatusCode, ((int)response.StatusCode).ToString());
                }
            }
            catch (Exception ex)
            {
                Add("Store service", false, ex.Message);
            }
        }

        private async Task CheckPeripheralsAsync()
        {
            var ethernet = ServiceProvider.GetService<IEthernetService>();
            var hardware = await HardwareSettings.LoadAsync();

            foreach (var device in hardware.Devices)
            {
                if (device.IsBluetooth)
                {
                    Add(device.Name, device.ToPeripheralDevice().IsConnected, "Bluetooth");
                }
                else if (ethernet != null)
                {
                    bool reached = await ethernet.Ping(device.Address, device.Port);
                    Add(device.Name, reached, device.Description);
                }
            }
        }

        private void Add(string target, bool ok, string detail)
        {
            string line = string.Format("{0:HH:mm:ss} {1}: {2} ({3})", DateTime.Now, target, ok ? "OK" : "FAILED", detail);

            _log.AppendLine(line);
            if (!ok)
                _failures.AppendLine(line);

            OnPropertyChanged("Result");
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                Stop();

            base.Dispose(isDisposing);
        }
    }
}
