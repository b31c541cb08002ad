using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The orders taken from point-of-order devices and not yet uploaded.
    /// </summary>
    public class PooPendingChangesViewModel : PendingChangesViewModel
    {
        public PooPendingChangesViewModel()
        {
            this.Title = "Point of Order Pending Changes";
        }

        protected override bool Includes(object item)
        {
            return item is Order || item is OrderDetail || item is OrderProperty;
        }
    }
}
