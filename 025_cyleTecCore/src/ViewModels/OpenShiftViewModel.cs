using System;
using cyleTec.ApplicationServices;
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
        public OpenShiftViewModel()
        {
            this.Title = "Open Shift";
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
                await new ShiftService().OpenAsync(item.Cash, item.Note);
                this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done));
            }
            catch (InvalidOperationException ex)
            {
                this.MessagePresenter.Show(ex.Message, this.Title);
            }
        }
    }
}
