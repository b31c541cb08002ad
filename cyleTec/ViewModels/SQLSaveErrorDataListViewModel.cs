using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// One save error in full (opened with the log entry): its text, line by line.
    /// </summary>
    public class SQLSaveErrorDataListViewModel : AppListViewModelBase<string>
    {
        public SQLSaveErrorDataListViewModel()
        {
            this.Title = "Save Error";
            this.MailCommand = new DelegateCommand(ExecuteMail);
        }

        public DelegateCommand MailCommand { get; private set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            object entry = parameter != null ? parameter.Data : null;
            this.SourceItems = entry != null
                ? entry.ToString().Split('\n').Select(o => o.TrimEnd('\r')).Where(o => o.Length > 0).ToList()
                : new List<string>();
        }
    }
}
