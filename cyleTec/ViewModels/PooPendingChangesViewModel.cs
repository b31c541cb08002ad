using System.Collections.Generic;
using cyleTec.ApplicationServices;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// On a point-of-order device: its orders not yet sent to its register (none on a register).
    /// </summary>
    public class PooPendingChangesViewModel : PendingChangesViewModel
    {
        public PooPendingChangesViewModel()
        {
            this.Title = "Point of Order Pending Changes";
        }

        protected override async System.Threading.Tasks.Task<IEnumerable<object>> GetPendingChangesAsync()
        {
            return await PointOfOrderService.GetUnsentAsync();
        }
    }
}
