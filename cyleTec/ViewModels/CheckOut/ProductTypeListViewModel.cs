using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels.CheckOut
{
    /// <summary>
    /// The product types of the store; picking one shows only that type's products on the sale
    /// screen's product list, and closes the list.
    /// </summary>
    public class ProductTypeListViewModel : AppListViewModelBase<ProductType>
    {
        public ProductTypeListViewModel()
        {
            this.Title = "Product Type";
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var types = await LocalStore.GetAllAsync<ProductType>();
            this.SourceItems = types.OrderBy(o => o.Name).ToList();
        }

        protected override string GetFilterText(ProductType item)
        {
            return item.Name;
        }

        protected override void OnSelectedItemChanged(ProductType productType)
        {
            if (productType == null)
                return;

            var productList = Container.Current.Resolve<AppViewModel>().HostViewModel as ProductListViewModel;
            if (productList != null)
                productList.Filter(productType.Name, "ProductType");

            // The list shows in a dialog: only a result that stays modal closes it (just the dialog).
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done, productType) { StaysModal = true });
        }
    }
}
