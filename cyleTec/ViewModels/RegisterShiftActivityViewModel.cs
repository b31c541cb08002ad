using cyleTec.ApplicationServices;
using cyleTec.DomainModels;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The cash movements of the shift shown in detail (or of the open shift).
    /// </summary>
    public class RegisterShiftActivityViewModel : AppListViewModelBase<ShiftActivity>
    {
        public RegisterShiftActivityViewModel()
        {
            this.Title = "Activity";
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var shift = (parameter != null ? parameter.Data as RegisterShift : null) ?? ShiftService.ViewedShift ?? await new ShiftService().GetOpenShiftAsync();
            await ReloadAsync(shift);
        }

        /// <summary>
        /// Lists the cash movements of the shift again (after one is added).
        /// </summary>
        public async System.Threading.Tasks.Task ReloadAsync(RegisterShift shift)
        {
            this.SourceItems = await new ShiftService().GetActivitiesAsync(shift);
        }

        protected override string GetFilterText(ShiftActivity item)
        {
            return item.Description + " " + item.Note;
        }
    }
}
