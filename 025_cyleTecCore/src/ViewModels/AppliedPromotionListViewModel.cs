using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The promotions applied to the current order: its lines that carry a promotion, with the
    /// promotion's description and amount.
    /// </summary>
    public class AppliedPromotionListViewModel : AppListViewModelBase<OrderDetail>
    {
        public AppliedPromotionListViewModel()
        {
            this.Title = "Promotion";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var order = Container.Current.Resolve<OrderViewModel>().Order;
            this.SourceItems = order.Details.Where(o => o.IsHavePromotion).ToList();
        }

        protected override string GetFilterText(OrderDetail item)
        {
            return item.Title + " " + item.PromotionDetail;
        }
    }
}
