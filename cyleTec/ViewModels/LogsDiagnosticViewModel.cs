using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The app's log entries, newest first: the filter button narrows them by text, clear empties
    /// the log, picking an entry shows it in full.
    /// </summary>
    public class LogsDiagnosticViewModel : AppListViewModelBase<object>
    {
        public LogsDiagnosticViewModel()
        {
            this.Title = "Logs";
            this.ClearCommand = new DelegateCommand(ExecuteClear);
            this.FilterCommand = new DelegateCommand(ExecuteFilter);
            this.MailCommand = new DelegateCommand(ExecuteMail);
            this.EnableDebugInfoCommand = new DelegateCommand(ExecuteEnableDebugInfo);
        }

        public DelegateCommand ClearCommand { get; private set; }

        public DelegateCommand MailCommand { get; private set; }

        public DelegateCommand FilterCommand { get; private set; }

        public DelegateCommand EnableDebugInfoCommand { get; private set; }

        /// <summary>
        /// The text the entries are filtered by.
        /// </summary>
        public string FilterText { get; private set; }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await ReloadAsync();
        }

        protected async System.Threading.Tasks.Task ReloadAsync()
        {
            var repository = new LogViewerRepository();
            var entries = repository.Repository != null ? await repository.GetAllAsync() : null;

            var list = entries != null ? entries.Cast<object>().Where(Includes).Reverse().ToList() : new List<object>();
            this.SourceItems = list;

            if (!string.IsNullOrEmpty(this.FilterText))
                Filter(this.FilterText, null);
        }

        /// <summary>
        /// Whether the list shows an entry; this list shows every entry.
        /// </summary>
        protected virtual bool Includes(object entry)
        {
            return entry != null;
        }

        /// <summary>
        /// Keeps the entries containing the text; an empty text shows all again.
        /// </summary>
        public void ApplyFilter(string text)
        {
            this.FilterText = text;
            Filter(text, null);
        }

        protected override void OnSelectedItemChanged(object entry)
        {
            if (entry == null)
                return;

            NavigateToDetail(new NavigationTarget(this.DetailViewModelType, new NavigationParameter(entry)));
        }

        protected virtual System.Type DetailViewModelType
        {
            get { return typeof(LogDetailViewModel); }
        }

        /// <summary>
        /// The filter is a form in a dialog (its view presents itself so); saving it filters this list.
        /// </summary>
        private void ExecuteFilter(object parameter)
        {
            var presenter = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>();
            presenter.SetOwner(this);
            presenter.Show(new NavigationTarget(typeof(FilterLogViewModel), new NavigationParameter(this)), new DialogOptions(DialogButton.Save | DialogButton.Cancel), null);
        }

        private async void ExecuteClear(object parameter)
        {
            var repository = new LogViewerRepository();
            if (repository.Repository != null)
                await repository.Clear();

            await ReloadAsync();
        }

        /// <summary>
        /// The menu's check item: turns debug information on or off and keeps it in the general settings.
        /// </summary>
        private async void ExecuteEnableDebugInfo(object parameter)
        {
            var settings = Container.Current.Resolve<cyleTec.CommerceAppSettings>();
            settings.GeneralSettings.EnableDebugInfo = !settings.GeneralSettings.EnableDebugInfo;
            await settings.SaveAsync();
        }
    }
}
