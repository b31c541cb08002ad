namespace cyleTec.ViewModels
{
    /// <summary>
    /// The invalid pending records of one kind; clear drops them from the upload queue.
    /// </summary>
    public class InvalidOrderDetailPendingChangesListViewModel : PendingChangesListViewModel
    {
        public InvalidOrderDetailPendingChangesListViewModel()
        {
            this.Title = "Invalid Pending Changes";
        }
    }
}
