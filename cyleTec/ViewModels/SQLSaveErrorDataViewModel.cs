namespace cyleTec.ViewModels
{
    /// <summary>
    /// The log entries of records the local database could not save.
    /// </summary>
    public class SQLSaveErrorDataViewModel : LogsDiagnosticViewModel
    {
        public SQLSaveErrorDataViewModel()
        {
            this.Title = "Save Errors";
        }

        protected override bool Includes(object entry)
        {
            if (entry == null)
                return false;

            string text = entry.ToString();
            return text.IndexOf("SQL", System.StringComparison.OrdinalIgnoreCase) >= 0 || text.IndexOf("save", System.StringComparison.OrdinalIgnoreCase) >= 0 && text.IndexOf("error", System.StringComparison.OrdinalIgnoreCase) >= 0;
        }

        protected override System.Type DetailViewModelType
        {
            get { return typeof(SQLSaveErrorDataListViewModel); }
        }
    }
}
