/*
 * Fragment contract with a flag telling whether it acts as the master fragment in master-detail.
 */
using Android.OS;
using Android.Support.V4.App;
using Intersoft.Crosslight.Android.Infrastructure;

namespace Intersoft.Crosslight.Android
{
    public interface ISupportMasterDetail : IFragment, IViewContext, ISupportViewModel
    {
        bool IsMasterFragment { get; set; }
    }
}
