using System;
using System.Reflection;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The behaviour the app's input forms share: the item the form edits (its fields are
    /// described by the form metadata), Save and Cancel commands that close the form, and the
    /// property-path lookup the form uses.
    /// </summary>
    public abstract class AppFormViewModelBase<TItem> : ViewModelBase, IDetailViewModel where TItem : class, new()
    {
        private TItem _item;

        protected AppFormViewModelBase()
        {
            _item = new TItem();
            this.SaveCommand = new DelegateCommand(ExecuteSave);
            this.CancelCommand = new DelegateCommand(ExecuteCancel);
        }

        public DelegateCommand SaveCommand { get; private set; }

        public DelegateCommand CancelCommand { get; private set; }

        public TItem Item
        {
            get { return _item; }
            set
            {
                _item = value;
                OnPropertyChanged("Item");
            }
        }

        object IDetailViewModel.Item
        {
            get { return this.Item; }
        }

        public object GetPropertyPathValue(string propertyPath)
        {
            object value = this;

            foreach (string part in (propertyPath ?? string.Empty).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (value == null)
                    break;

                PropertyInfo property = value.GetType().GetRuntimeProperty(part);
                value = property != null ? property.GetValue(value) : null;
            }

            return value;
        }

        public T GetPropertyPathValue<T>(string propertyPath)
        {
            object value = GetPropertyPathValue(propertyPath);
            return value is T ? (T)value : default(T);
        }

        private bool _saving, _refused;

        /// <summary>
        /// The form's messages; one shown while the form saves tells why the save is refused.
        /// </summary>
        public new IMessagePresenter MessagePresenter
        {
            get
            {
                _refused |= _saving;
                return base.MessagePresenter;
            }
        }

        /// <summary>
        /// Applies the entered values; false after telling the user why (MessagePresenter) keeps
        /// the form open, in a dialog too. False without a message closes a dialog all the same:
        /// its owner goes on from there.
        /// </summary>
        protected abstract bool OnSave(TItem item);

        private void ExecuteSave(object parameter)
        {
            _saving = true;
            _refused = false;
            bool saved = OnSave(this.Item);
            _saving = false;

            if (saved)
                this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done, this.Item));
            else if (_refused && parameter is DialogResult)
                ((DialogResult)parameter).ShouldClose = false;
        }

        private void ExecuteCancel(object parameter)
        {
            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Cancel));
        }
    }
}
