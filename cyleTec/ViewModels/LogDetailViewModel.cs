using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// One log entry in full (opened with the entry).
    /// </summary>
    [FormMetadata(typeof(LogEntryDetail))]
    public class LogDetailViewModel : AppFormViewModelBase<LogEntryDetail>
    {
        public LogDetailViewModel()
        {
            this.Title = "Log";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            object entry = parameter != null ? parameter.Data : null;
            this.Item = new LogEntryDetail { Text = entry != null ? entry.ToString() : null };
        }

        protected override bool OnSave(LogEntryDetail item)
        {
            return true;
        }
    }
}
