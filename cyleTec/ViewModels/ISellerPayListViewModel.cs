using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The card readers of the register (opened with the CardPaymentSession); picking one shows
    /// the instruction for the customer, and the list closes ("Close").
    /// </summary>
    public class ISellerPayListViewModel : AppListViewModelBase<HardwareDevice>
    {
        private CardPaymentSession _session;

        public ISellerPayListViewModel()
        {
            this.Title = "Card Reader";
            this.SelectCommand = new Intersoft.Crosslight.Input.DelegateCommand(o => OnSelectedItemChanged(o as HardwareDevice));
        }

        /// <summary>
        /// A tap on a reader (the list navigates on a tap rather than selecting).
        /// </summary>
        public Intersoft.Crosslight.Input.DelegateCommand SelectCommand { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _session = parameter != null ? parameter.Data as CardPaymentSession : null;
            var settings = await HardwareSettings.LoadAsync();
            this.SourceItems = settings.Devices.Where(o => o.Kind == "card_reader").ToList();
        }

        protected override string GetFilterText(HardwareDevice item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(HardwareDevice reader)
        {
            if (reader == null || _session == null)
                return;

            _session.Reader = reader;
            var ignored = _session.ShowAsync(typeof(CyleTecPayInstructionViewModel), DialogButton.Save | DialogButton.Cancel, "Start");
            OnPropertyChanged("Close");
        }
    }
}
