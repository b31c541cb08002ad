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

            var service = new ShiftService();
            var shift = (parameter != null ? parameter.Data as RegisterShift : null) ?? ShiftService.ViewedShift ?? await service.GetOpenShiftAsync();
            this.SourceItems = await service.GetActivitiesAsync(shift);
        }

        protected override string GetFilterText(ShiftActivity item)
        {
            return item.Description + " " + item.Note;
        }
    }
}
