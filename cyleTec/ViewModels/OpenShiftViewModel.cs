using System;
using System.Threading.Tasks;
using cyleTec.ApplicationServices;
using cyleTec.DomainModels;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Opens a shift with the cash counted in the drawer.
    /// </summary>
    [FormMetadata(typeof(ShiftCashInput))]
    public class OpenShiftViewModel : AppFormViewModelBase<ShiftCashInput>
    {
        private readonly TaskCompletionSource<RegisterShift> _opened = new TaskCompletionSource<RegisterShift>();

        public OpenShiftViewModel()
        {
            this.Title = "Open Shift";
        }

        /// <summary>
        /// The shift that this form opened, or null once it is saved without one. The form shows in
        /// a dialog that closes itself, so its owner waits on this instead of a navigation result.
        /// </summary>
        public Task<RegisterShift> Opened
        {
            get { return _opened.Task; }
        }

        protected override bool OnSave(ShiftCashInput item)
        {
            if (item.Cash < 0)
            {
                this.MessagePresenter.Show("The cash cannot be negative.", this.Title);
                return false;
            }

            OpenAsync(item);
            return false;
        }

        private async void OpenAsync(ShiftCashInput item)
        {
            try
            {
                _opened.TrySetResult(await new ShiftService().OpenAsync(item.Cash, item.Note));
            }
            catch (InvalidOperationException ex)
            {
                this.MessagePresenter.Show(ex.Message, this.Title);
                _opened.TrySetResult(null);
            }
        }
    }
}
