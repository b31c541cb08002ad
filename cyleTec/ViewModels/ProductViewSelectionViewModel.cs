using System;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The choice of how the product list shows products (list, grid, catalog grid, tablet
    /// grid). The choice is saved in the general settings; then the dialog closes ("Close").
    /// </summary>
    public class ProductViewSelectionViewModel : AppListViewModelBase<ProductViewOption>
    {
        public ProductViewSelectionViewModel()
        {
            this.Title = "Product View";
            this.SelectCommand = new Intersoft.Crosslight.Input.DelegateCommand(o => OnSelectedItemChanged(o as ProductViewOption));
            this.SourceItems = Enum.GetValues(typeof(ProductView)).Cast<ProductView>().Select(o => new ProductViewOption(o)).ToList();
        }

        /// <summary>
        /// A tap on a view option (the list navigates on a tap rather than selecting).
        /// </summary>
        public Intersoft.Crosslight.Input.DelegateCommand SelectCommand { get; private set; }

        protected override async void OnSelectedItemChanged(ProductViewOption option)
        {
            if (option == null)
                return;

            var settings = Container.Current.Resolve<CommerceAppSettings>();
            settings.GeneralSettings.ProductView = option.View;

            var settingsService = ServiceProvider.GetService<IUserSettingsService>();
            if (settingsService != null)
                await settingsService.Save(settings.GeneralSettings);

            OnPropertyChanged("Close");
        }
    }
}
