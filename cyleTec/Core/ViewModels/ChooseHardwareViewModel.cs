using System.Collections.Generic;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// The kinds of peripherals the register can add; picking one looks for such devices.
    /// </summary>
    public class ChooseHardwareViewModel : cyleTec.ViewModels.AppListViewModelBase<HardwareKindItem>
    {
        public ChooseHardwareViewModel()
        {
            this.Title = "Add Hardware";
            this.SelectCommand = new DelegateCommand(o => OnSelectedItemChanged(o as HardwareKindItem));
            this.SourceItems = new List<HardwareKindItem>
            {
                new HardwareKindItem("Printer", "printer", typeof(FindPrinterViewModel)),
                new HardwareKindItem("Barcode Scanner", "barcode_scanner", typeof(FindBarcodeScannerViewModel)),
                new HardwareKindItem("Card Reader", "card_reader", typeof(FindCardReaderViewModel)),
                new HardwareKindItem("Customer Display", "customer_display", typeof(FindCustomerDisplayViewModel)),
                new HardwareKindItem("Kitchen Display", "kitchen_display", typeof(FindKitchenDisplayViewModel)),
                new HardwareKindItem("Point of Order", "point_of_order", typeof(FindPointOfOrderViewModel)),
                new HardwareKindItem("Star mPOP", "star_mpop", typeof(FindStarMPopViewModel))
            };
        }

        /// <summary>
        /// A tap on a kind (the list navigates on tap and keeps no selection).
        /// </summary>
        public DelegateCommand SelectCommand { get; private set; }

        protected override string GetFilterText(HardwareKindItem item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(HardwareKindItem item)
        {
            if (item == null)
                return;

            this.SelectedItem = null;
            // A device added (the finder closes Done) ends the adding: this screen closes too.
            this.NavigationService.Navigate(new NavigationTarget(item.FindViewModelType), result =>
            {
                if (result != null && result.Action == NavigationResultAction.Done)
                    this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
            });
        }
    }
}
