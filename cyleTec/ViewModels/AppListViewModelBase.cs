using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Intersoft.AppFramework;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;
using Intersoft.Crosslight.ViewModels;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The list behaviour the app's list screens share: the source items, the shown (filtered)
    /// items, the selection, a text filter over <see cref="GetFilterText"/>, and the
    /// property-path lookup the views use.
    /// </summary>
    public abstract class AppListViewModelBase<T> : ViewModelBase, IListViewModel, IFilteredSource where T : class
    {
        private List<T> _sourceItems = new List<T>();
        private IList _items;
        private IEnumerable _filterItems;
        private object _selectedItem;
        private IList _selectedItems;

        protected AppListViewModelBase()
        {
            _items = _sourceItems;
        }

        /// <summary>
        /// All items, before filtering.
        /// </summary>
        public IList<T> SourceItems
        {
            get { return _sourceItems; }
            set
            {
                _sourceItems = value as List<T> ?? (value != null ? value.ToList() : new List<T>());
                this.Items = _sourceItems;
            }
        }

        /// <summary>
        /// The items shown (the source items, or the filtered ones).
        /// </summary>
        public IList Items
        {
            get { return _items; }
            set
            {
                if (_items != value)
                {
                    _items = value;
                    OnPropertyChanged("Items");
                }
            }
        }

        IEnumerable IListViewModel.Items
        {
            get { return this.Items; }
            set { this.Items = value as IList ?? (value != null ? value.Cast<object>().ToList() : null); }
        }

        public IEnumerable FilterItems
        {
            get { return _filterItems; }
            private set
            {
                _filterItems = value;
                OnPropertyChanged("FilterItems");
            }
        }

        public virtual object SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                    OnSelectedItemChanged(value as T);
                }
            }
        }

        public IList SelectedItems
        {
            get { return _selectedItems; }
            set
            {
                if (_selectedItems != value)
                {
                    _selectedItems = value;
                    OnPropertyChanged("SelectedItems");
                }
            }
        }

        /// <summary>
        /// Keeps the items whose filter text contains the given text (case-insensitive); an
        /// empty text clears the filter.
        /// </summary>
        public virtual void Filter(string filterText, object filterScope)
        {
            if (string.IsNullOrWhiteSpace(filterText))
            {
                this.FilterItems = null;
                this.Items = _sourceItems;
                return;
            }

            string text = filterText.Trim();
            var filtered = _sourceItems.Where(o => (GetFilterText(o) ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();

            this.FilterItems = filtered;
            this.Items = filtered;
        }

        // The searchable lists filter the view model through this.
        void IFilteredSource.Filter(string query, string scope)
        {
            Filter(query, scope);
        }

        public TValue GetPropertyPathValue<TValue>(string propertyPath)
        {
            object value = this;

            foreach (string part in (propertyPath ?? string.Empty).Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (value == null)
                    break;

                PropertyInfo property = value.GetType().GetRuntimeProperty(part);
                value = property != null ? property.GetValue(value) : null;
            }

            return value is TValue ? (TValue)value : default(TValue);
        }

        /// <summary>
        /// The text an item is filtered by; its string form unless a list says otherwise.
        /// </summary>
        protected virtual string GetFilterText(T item)
        {
            return item != null ? item.ToString() : null;
        }

        protected virtual void OnSelectedItemChanged(T item)
        {
        }

        /// <summary>
        /// Opens the screen of a picked item. On a tablet the list is the master of a split: the screen
        /// shows in its detail side and the pick stays selected; on a phone it opens over the list and
        /// the pick is cleared.
        /// </summary>
        protected void NavigateToDetail(NavigationTarget target, Action<NavigationResult> resultCallback = null)
        {
            if (this.Context.Device.Kind == DeviceKind.Tablet)
                target.Parameter.NavigationTargetKind = NavigationTargetKind.Detail;
            else
                this.SelectedItem = null;

            this.NavigationService.Navigate(target, resultCallback);
        }

        /// <summary>
        /// Opens the device's mail app with a mail of the shown items: the list's title as subject,
        /// each item as a line of the plain-text body; no recipient.
        /// </summary>
        protected async void ExecuteMail(object parameter)
        {
            var mailService = ServiceProvider.GetService<IMailService>();
            if (mailService == null)
                return;

            mailService.SetOwner(this);
            var lines = this.Items.Cast<object>().Where(o => o != null).Select(o => o.ToString());
            await mailService.ComposeMailAsync(new MailMessage { Subject = this.Title, Body = string.Join("\n", lines) });
        }
    }
}
