using System.ComponentModel;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The pending records that fail their validation, so the upload refuses them.
    /// </summary>
    public class InvalidPendingChangesViewModel : PendingChangesViewModel
    {
        public InvalidPendingChangesViewModel()
        {
            this.Title = "Invalid Pending Changes";
        }

        protected override bool Includes(object item)
        {
            var errors = item as INotifyDataErrorInfo;
            return errors != null && errors.HasErrors;
        }

        protected override System.Type ListViewModelType
        {
            get { return typeof(InvalidOrderDetailPendingChangesListViewModel); }
        }
    }
}
