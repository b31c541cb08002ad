using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The voided orders not yet uploaded.
    /// </summary>
    public class VoidPendingChangesViewModel : PendingChangesViewModel
    {
        public VoidPendingChangesViewModel()
        {
            this.Title = "Voided Orders";
        }

        protected override bool Includes(object item)
        {
            var order = item as Order;
            return order != null && order.Status == Order.VoidedStatus;
        }

        protected override System.Type ListViewModelType
        {
            get { return typeof(VoidedOrderDetailPendingChangesListViewModel); }
        }
    }
}
