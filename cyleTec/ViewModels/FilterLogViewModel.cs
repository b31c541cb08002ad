using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The text filter of a log list (opened with the LogsDiagnosticViewModel) or of another list (the customers).
    /// </summary>
    [FormMetadata(typeof(LogFilterInput))]
    public class FilterLogViewModel : AppFormViewModelBase<LogFilterInput>
    {
        private LogsDiagnosticViewModel _logs;
        private IFilteredSource _list;

        public FilterLogViewModel()
        {
            this.Title = "Filter";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            _logs = parameter != null ? parameter.Data as LogsDiagnosticViewModel : null;
            _list = parameter != null ? parameter.Data as IFilteredSource : null;
            this.Item = new LogFilterInput { Text = _logs != null ? _logs.FilterText : null };
        }

        protected override bool OnSave(LogFilterInput item)
        {
            if (_logs != null)
                _logs.ApplyFilter(item.Text);
            else if (_list != null)
                _list.Filter(item.Text, null);

            return true;
        }
    }
}
