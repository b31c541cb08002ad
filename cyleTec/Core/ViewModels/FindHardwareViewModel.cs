using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.Services.Connectivity;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Looks for devices of one kind: the paired Bluetooth devices (for Bluetooth kinds) and the
    /// network devices answering on the kind's port (when it has one). The first row enters a
    /// device by hand. Picking a row opens the form that adds the device.
    /// </summary>
    public abstract class FindHardwareViewModel : cyleTec.ViewModels.AppListViewModelBase<HardwareDevice>
    {
        private readonly string _kind;
        private readonly bool _bluetooth;
        private readonly int _port;
        private readonly Type _addViewModelType;
        private bool _isSearching;

        protected FindHardwareViewModel(string title, string kind, bool bluetooth, int port, Type addViewModelType)
        {
            this.Title = title;
            _kind = kind;
            _bluetooth = bluetooth;
            _port = port;
            _addViewModelType = addViewModelType;
            this.SelectCommand = new DelegateCommand(o => OnSelectedItemChanged(o as HardwareDevice));
        }

        /// <summary>
        /// A tap on a found device (the list navigates on tap and keeps no selection).
        /// </summary>
        public DelegateCommand SelectCommand { get; private set; }

        public bool IsSearching
        {
            get { return _isSearching; }
            private set
            {
                _isSearching = value;
                OnPropertyChanged("IsSearching");
            }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var devices = new List<HardwareDevice>
            {
                new HardwareDevice { Kind = _kind, Name = "Enter manually", IsBluetooth = _bluetooth && _port == 0, Port = _port }
            };
            this.SourceItems = devices.ToList();

            this.IsSearching = true;

            try
            {
                if (_bluetooth)
                {
                    var bluetooth = ServiceProvider.GetService<IBluetoothService>();
                    if (bluetooth != null && bluetooth.IsBluetoothOn())
                    {
                        foreach (var device in bluetooth.GetPairedDevices() ?? Enumerable.Empty<PeripheralDevice>())
                            devices.Add(new HardwareDevice { Kind = _kind, Name = device.Name, IsBluetooth = true, Address = device.HardwareAddress });
                    }
                    // the paired devices show while the network is searched
                    this.SourceItems = devices.ToList();
                }

                if (_port > 0)
                {
                    var ethernet = ServiceProvider.GetService<IEthernetService>();
                    if (ethernet != null)
                    {
                        var found = await ethernet.GetAvailableDevices(_port);
                        foreach (var device in found ?? Enumerable.Empty<PeripheralDevice>())
                            devices.Add(new HardwareDevice { Kind = _kind, Name = device.Name ?? device.IpAddress, Address = device.IpAddress, Port = device.Port });
                    }
                }
            }
            catch (System.OperationCanceledException)
            {
                // the search was stopped (the screen closed)
            }
            finally
            {
                this.IsSearching = false;
            }

            this.SourceItems = devices.ToList();
        }

        /// <summary>
        /// A network search still running stops when the screen goes away.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing && this.IsSearching && _port > 0)
            {
                var ethernet = ServiceProvider.GetService<IEthernetService>();
                if (ethernet != null)
                    ethernet.StopDiscovery();
            }

            base.Dispose(isDisposing);
        }

        protected override string GetFilterText(HardwareDevice item)
        {
            return item.Name + " " + item.Address;
        }

        protected override void OnSelectedItemChanged(HardwareDevice device)
        {
            if (device == null)
                return;

            this.SelectedItem = null;
            this.NavigationService.Navigate(new NavigationTarget(_addViewModelType, new NavigationParameter(device)), result =>
            {
                if (result != null && result.Action == NavigationResultAction.Done)
                    this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
            });
        }
    }
}
