using System;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.DomainModels
{
    /// <summary>
    /// A shift of the register: opened with the cash in the drawer and closed with the cash counted;
    /// the cash expected at the close follows from the shift's activities.
    /// </summary>
    public class RegisterShift : EntityBase
    {
        public RegisterShift()
        {
        }

        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, Guid>("Id", false, true));
        [PrimaryKey]
        public Guid Id
        {
            get { return (Guid)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, Guid>("OutletId", false));
        public Guid OutletId
        {
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        public static EntityProperty EmployeeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, Guid?>("EmployeeId", true));
        public Guid? EmployeeId
        {
            get { return (Guid?)GetValue(EmployeeIdPropertyMetadata); }
            set { SetValue(EmployeeIdPropertyMetadata, value); }
        }

        public static EntityProperty OpenedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, DateTime>("OpenedDate", false));
        public DateTime OpenedDate
        {
            get { return (DateTime)GetValue(OpenedDatePropertyMetadata); }
            set { SetValue(OpenedDatePropertyMetadata, value); }
        }

        public static EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, DateTime?>("ClosedDate", true));
        public DateTime? ClosedDate
        {
            get { return (DateTime?)GetValue(ClosedDatePropertyMetadata); }
            set { SetValue(ClosedDatePropertyMetadata, value); }
        }

        public static EntityProperty OpeningCashPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, decimal>("OpeningCash", false));
        public decimal OpeningCash
        {
            get { return (decimal)GetValue(OpeningCashPropertyMetadata); }
            set { SetValue(OpeningCashPropertyMetadata, value); }
        }

        public static EntityProperty ExpectedCashPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, decimal>("ExpectedCash", false));
        public decimal ExpectedCash
        {
            get { return (decimal)GetValue(ExpectedCashPropertyMetadata); }
            set { SetValue(ExpectedCashPropertyMetadata, value); }
        }

        public static EntityProperty ClosingCashPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, decimal>("ClosingCash", false));
        public decimal ClosingCash
        {
            get { return (decimal)GetValue(ClosingCashPropertyMetadata); }
            set { SetValue(ClosingCashPropertyMetadata, value); }
        }

        public static EntityProperty NotePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, string>("Note", true));
        public string Note
        {
            get { return (string)GetValue(NotePropertyMetadata); }
            set { SetValue(NotePropertyMetadata, value); }
        }

        public bool IsOpen
        {
            get { return !this.ClosedDate.HasValue; }
        }

        public string Name
        {
            get { return this.OpenedDate.ToLocalTime().ToString("g") + (this.IsOpen ? " (open)" : string.Empty); }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
