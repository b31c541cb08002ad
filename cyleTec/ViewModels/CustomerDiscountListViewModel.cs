using System.Linq;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The promotions for customers of the store, offered once a customer is on the order;
    /// picking one applies it to the order (with the promotions already applied) and closes the list.
    /// </summary>
    public class CustomerDiscountListViewModel : AppListViewModelBase<Promotion>
    {
        public CustomerDiscountListViewModel()
        {
            this.Title = "Customer Discount";
        }

        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var promotions = await LocalStore.GetAllAsync<Promotion>();
            this.SourceItems = promotions.Where(o => o.IsActive && o.ForCustomersOnly).OrderBy(o => o.Name).ToList();
        }

        protected override string GetFilterText(Promotion item)
        {
            return item.Name + " " + item.Description;
        }

        protected override void OnSelectedItemChanged(Promotion promotion)
        {
            if (promotion == null)
                return;

            if (!this.OrderViewModel.Order.CustomerId.HasValue)
            {
                this.MessagePresenter.Show("Attach a customer to the order first.", this.Title);
                return;
            }

            var applied = this.OrderViewModel.Order.AppliedPromotions.Where(o => o.Id != promotion.Id).ToList();
            applied.Add(promotion);
            this.OrderViewModel.SetPromotions(applied);

            // The list shows in a dialog: only a result that stays modal closes it (just the dialog).
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done, promotion) { StaysModal = true });
        }
    }
}
