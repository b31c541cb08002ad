using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.Data;
using cyleTec.DomainModels;
using Intersoft.AppFramework;

namespace cyleTec.ApplicationServices
{
    /// <summary>
    /// The register's shifts: opening, cash movements and closing. Shifts and activities are
    /// stored locally and uploaded with the next synchronization.
    /// </summary>
    public class ShiftService
    {
        public ShiftService()
        {
        }

        /// <summary>
        /// The shift last shown in detail; its activities list follows it.
        /// </summary>
        public static RegisterShift ViewedShift { get; set; }

        public async Task<List<RegisterShift>> GetShiftsAsync()
        {
            var outletId = Container.Current.Resolve<CommerceAppSettings>().OutletId;
            var shifts = await LocalStore.GetAllAsync<RegisterShift>();
            return shifts.Where(o => o.OutletId == outletId).OrderByDescending(o => o.OpenedDate).ToList();
        }

        /// <summary>
        /// The open shift of the register's outlet, or null when the register is closed.
        /// </summary>
        public async Task<RegisterShift> GetOpenShiftAsync()
        {
            return (await GetShiftsAsync()).FirstOrDefault(o => o.IsOpen);
        }

        public async Task<List<ShiftActivity>> GetActivitiesAsync(RegisterShift shift)
        {
            if (shift == null)
                return new List<ShiftActivity>();

            var activities = await LocalStore.GetAllAsync<ShiftActivity>();
            return activities.Where(o => o.ShiftId == shift.Id).OrderBy(o => o.CreatedDate).ToList();
        }

        public async Task<RegisterShift> OpenAsync(decimal openingCash, string note)
        {
            if (await GetOpenShiftAsync() != null)
                throw new InvalidOperationException("A shift is already open.");

            var employee = Container.Current.Resolve<cyleTec.ViewModels.AppViewModel>().CurrentEmployee;

            var shift = new RegisterShift();
            shift.Id = Guid.NewGuid();
            shift.OutletId = Container.Current.Resolve<CommerceAppSettings>().OutletId;
            shift.EmployeeId = employee != null ? employee.Id : null;
            shift.OpenedDate = DateTime.UtcNow;
            shift.OpeningCash = openingCash;
            shift.ExpectedCash = openingCash;
            shift.Note = note;

            await LocalStore.InsertAsync(shift);
            await AddActivityAsync(shift, ShiftActivity.OpenKind, openingCash, note);
            return shift;
        }

        /// <summary>
        /// Records cash put in or taken out of the drawer (or a cash sale) in the open shift.
        /// </summary>
        public async Task AddActivityAsync(RegisterShift shift, string kind, decimal amount, string note)
        {
            if (shift == null || !shift.IsOpen)
                return;

            var activity = new ShiftActivity();
            activity.Id = Guid.NewGuid();
            activity.ShiftId = shift.Id;
            activity.Kind = kind;
            activity.Amount = amount;
            activity.Note = note;
            activity.CreatedDate = DateTime.UtcNow;

            await LocalStore.InsertAsync(activity);

            if (kind != ShiftActivity.OpenKind)
                await UpdateExpectedCashAsync(shift);
        }

        /// <summary>
        /// Works out the open shift's expected cash again from its activities, after a synchronization
        /// brought those of the outlet's other registers; true when it changed (and is saved).
        /// </summary>
        public async Task<bool> UpdateOpenShiftAsync()
        {
            var shift = await GetOpenShiftAsync();
            return shift != null && await UpdateExpectedCashAsync(shift);
        }

        // The registers of an outlet share its open shift: its figure follows from all its activities, not
        // from a running total of this register's.
        private async Task<bool> UpdateExpectedCashAsync(RegisterShift shift)
        {
            decimal expected = (await GetActivitiesAsync(shift)).Sum(o => o.CashEffect);
            if (expected == shift.ExpectedCash)
                return false;

            shift.ExpectedCash = expected;
            await LocalStore.SaveAsync(shift);
            return true;
        }

        /// <summary>
        /// Records a cash sale in the open shift, if there is one.
        /// </summary>
        public async Task RecordCashSaleAsync(decimal amount, string orderNumber)
        {
            var shift = await GetOpenShiftAsync();
            if (shift != null && amount != 0)
                await AddActivityAsync(shift, ShiftActivity.SaleKind, amount, orderNumber);
        }

        public async Task CloseAsync(RegisterShift shift, decimal closingCash, string note)
        {
            if (shift == null || !shift.IsOpen)
                return;

            await AddActivityAsync(shift, ShiftActivity.CloseKind, closingCash, note);

            shift.ClosingCash = closingCash;
            shift.ClosedDate = DateTime.UtcNow;
            if (!string.IsNullOrEmpty(note))
                shift.Note = string.IsNullOrEmpty(shift.Note) ? note : shift.Note + "\n" + note;

            await LocalStore.SaveAsync(shift);
        }
    }
}
