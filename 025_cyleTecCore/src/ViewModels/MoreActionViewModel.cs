using System.Collections.Generic;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The grid of further actions of the sale screen; picking one opens its screen.
    /// </summary>
    public class MoreActionViewModel : AppListViewModelBase<NavigationItem>
    {
        public MoreActionViewModel()
        {
            this.Title = "More";
            this.SourceItems = new List<NavigationItem>
            {
                new NavigationItem("Customers", new NavigationTarget(typeof(CustomerListViewModel))),
                new NavigationItem("Saved Carts", new NavigationTarget(typeof(SavedCartViewModel))),
                new NavigationItem("Tables", new NavigationTarget(typeof(CheckOut.TableListViewModel))),
                new NavigationItem("Cash Adjustment", new NavigationTarget(typeof(DialogPresenter.MakeAdjustmentViewModel))),
                new NavigationItem("Outlet", new NavigationTarget(typeof(OutletListViewModel))),
                new NavigationItem("Collections", new NavigationTarget(typeof(CollectionListViewModel))),
                new NavigationItem("Product View", new NavigationTarget(typeof(ProductViewSelectionViewModel))),
                new NavigationItem("Change User", new NavigationTarget(typeof(ChangeUserViewModel)))
            };
        }

        protected override string GetFilterText(NavigationItem item)
        {
            return item.Title;
        }

        protected override void OnSelectedItemChanged(NavigationItem item)
        {
            if (item == null || item.Target == null)
                return;

            this.SelectedItem = null;
            this.NavigationService.Navigate(item.Target);
        }
    }
}
