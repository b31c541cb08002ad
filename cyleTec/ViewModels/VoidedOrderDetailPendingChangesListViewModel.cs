namespace cyleTec.ViewModels
{
    /// <summary>
    /// The voided orders waiting for upload; clear drops them from the upload queue.
    /// </summary>
    public class VoidedOrderDetailPendingChangesListViewModel : PendingChangesListViewModel
    {
        public VoidedOrderDetailPendingChangesListViewModel()
        {
            this.Title = "Voided Orders";
        }
    }
}
