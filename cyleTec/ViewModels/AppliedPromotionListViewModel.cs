using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The promotions applied to the current order, with their descriptions.
    /// </summary>
    public class AppliedPromotionListViewModel : AppListViewModelBase<Promotion>
    {
        public AppliedPromotionListViewModel()
        {
            this.Title = "Promotion";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var order = Container.Current.Resolve<OrderViewModel>().Order;
            this.SourceItems = order.AppliedPromotions.ToList();
        }

        protected override string GetFilterText(Promotion item)
        {
            return item.Name + " " + item.Description;
        }
    }
}
