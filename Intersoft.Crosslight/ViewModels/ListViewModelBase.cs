namespace Intersoft.Crosslight.ViewModels
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.Globalization;
	using System.Linq;
	using Intersoft.Crosslight.Input;

	/// <summary>
	/// The base of view models that show a list of <typeparamref name="TModel"/>: the source items,
	/// the items shown (the source, or what a subclass makes of it), the selection, filtering,
	/// grouping and refreshing. A change of the source collection is passed on through
	/// <see cref="OnCollectionChanged"/>.
	/// </summary>
	public abstract class ListViewModelBase<TModel> : ViewModelBase, IListViewModel, IFilteredSource, IGroupedSource, IDataChangeTracker
		where TModel : class
	{
		private ICollection<TModel> sourceItems;
		private IEnumerable<TModel> items;
		private IEnumerable<TModel> filterItems;
		private TModel selectedItem;
		private readonly ObservableCollection<TModel> selectedItems = new ObservableCollection<TModel>();
		private IList<IGroupItem> groupItems;
		private bool isBatchUpdating;

		protected ListViewModelBase()
		{
			this.selectedItems.CollectionChanged += (sender, e) => this.OnSelectedItemsCollectionChanged(e);
			this.RefreshCommand = new DelegateCommand(this.ExecuteRefresh, this.CanExecuteRefresh);
		}

		public event EventHandler<DataChangedEventArgs> DataChanged;

		/// <summary>
		/// All the items of the list.
		/// </summary>
		public ICollection<TModel> SourceItems
		{
			get { return sourceItems; }
			set
			{
				if (sourceItems == value)
					return;

				INotifyCollectionChanged oldCollection = sourceItems as INotifyCollectionChanged;
				if (oldCollection != null)
					oldCollection.CollectionChanged -= this.OnSourceCollectionChanged;

				sourceItems = value;

				INotifyCollectionChanged newCollection = sourceItems as INotifyCollectionChanged;
				if (newCollection != null)
					newCollection.CollectionChanged += this.OnSourceCollectionChanged;

				this.OnPropertyChanged("SourceItems");
				this.OnSourceItemsChanged(sourceItems);
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		/// <summary>
		/// The items that the list shows.
		/// </summary>
		public IEnumerable<TModel> Items
		{
			get { return items; }
			set
			{
				if (items != value)
				{
					items = value;
					this.OnPropertyChanged("Items");
				}
			}
		}

		IEnumerable IListViewModel.Items
		{
			get { return this.Items; }
			set { this.Items = value != null ? value.OfType<TModel>().ToList() : null; }
		}

		/// <summary>
		/// The items that pass the current filter.
		/// </summary>
		public IEnumerable<TModel> FilterItems
		{
			get { return filterItems; }
			set
			{
				if (filterItems != value)
				{
					filterItems = value;
					this.OnPropertyChanged("FilterItems");
				}
			}
		}

		IEnumerable IFilteredSource.FilterItems
		{
			get { return this.FilterItems; }
		}

		/// <summary>
		/// Whether filtering queries the data source (a subclass does it) rather than the items at hand.
		/// </summary>
		public bool EnableAsyncFilter { get; set; }

		public TModel SelectedItem
		{
			get { return selectedItem; }
			set
			{
				if (selectedItem != value)
				{
					selectedItem = value;
					this.OnPropertyChanged("SelectedItem");
					this.OnSelectedItemChanged(value);
				}
			}
		}

		object IListViewModel.SelectedItem
		{
			get { return this.SelectedItem; }
			set { this.SelectedItem = value as TModel; }
		}

		public ObservableCollection<TModel> SelectedItems
		{
			get { return selectedItems; }
		}

		IList IListViewModel.SelectedItems
		{
			get { return this.SelectedItems; }
			set
			{
				this.selectedItems.Clear();
				if (value != null)
				{
					foreach (TModel item in value.OfType<TModel>())
						this.selectedItems.Add(item);
				}
			}
		}

		/// <summary>
		/// The items grouped by <see cref="GetGroupKey"/>; null when the list is not grouped.
		/// </summary>
		public IList<IGroupItem> GroupItems
		{
			get { return groupItems; }
			private set
			{
				groupItems = value;
				this.OnPropertyChanged("GroupItems");
			}
		}

		IEnumerable IGroupedSource.GroupItems
		{
			get { return this.GroupItems; }
		}

		/// <summary>
		/// Whether the list is being changed in a batch; views wait for its end to redraw.
		/// </summary>
		public bool IsBatchUpdating
		{
			get { return isBatchUpdating; }
			set
			{
				if (isBatchUpdating != value)
				{
					isBatchUpdating = value;
					this.OnPropertyChanged("IsBatchUpdating");
				}
			}
		}

		public DelegateCommand RefreshCommand { get; private set; }

		/// <summary>
		/// Shows the items that contain <paramref name="query"/> in their text, ignoring case; all
		/// of them when the query is empty.
		/// </summary>
		public virtual void Filter(string query, string scope)
		{
			if (string.IsNullOrEmpty(query) || this.Items == null)
			{
				this.FilterItems = this.Items;
				return;
			}

			this.FilterItems = this.Items
				.Where(o => o != null && Convert.ToString(o, CultureInfo.CurrentCulture).IndexOf(query, StringComparison.CurrentCultureIgnoreCase) >= 0)
				.ToList();
		}

		/// <summary>
		/// Tells the views that <paramref name="item"/> has changed in place.
		/// </summary>
		protected void RaiseDataChanged(TModel item)
		{
			EventHandler<DataChangedEventArgs> handler = this.DataChanged;
			if (handler != null)
				handler(this, new DataChangedEventArgs(item));
		}

		/// <summary>
		/// Groups the items again, when the list is grouped.
		/// </summary>
		protected void RefreshGroupItems()
		{
			if (!this.IsGrouped || this.Items == null)
			{
				if (this.groupItems != null)
					this.GroupItems = null;
				return;
			}

			this.GroupItems = this.Items
				.GroupBy(this.GetGroupKey)
				.Select(o => (IGroupItem)new GroupItem(o.Key, o.ToList()))
				.ToList();
		}

		/// <summary>
		/// Tells the views to show the list again.
		/// </summary>
		protected void RefreshGroupView()
		{
			this.RefreshGroupItems();
			this.OnPropertyChanged("Items");
		}

		/// <summary>
		/// Whether the items are shown in groups; a subclass that groups returns true and gives the key.
		/// </summary>
		protected virtual bool IsGrouped
		{
			get { return false; }
		}

		protected virtual string GetGroupKey(TModel item)
		{
			return string.Empty;
		}

		/// <summary>
		/// Called when <see cref="SourceItems"/> is replaced; shows the new source.
		/// </summary>
		protected virtual void OnSourceItemsChanged(ICollection<TModel> items)
		{
			this.Items = items;
		}

		/// <summary>
		/// Called when the source collection has changed (items added or removed, or replaced).
		/// </summary>
		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			this.RefreshGroupItems();
		}

		protected virtual void OnSelectedItemChanged(TModel newItem)
		{
		}

		protected virtual void OnSelectedItemsCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
		}

		protected virtual bool CanExecuteRefresh(object parameter)
		{
			return true;
		}

		protected virtual void ExecuteRefresh(object parameter)
		{
		}

		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
			{
				INotifyCollectionChanged collection = sourceItems as INotifyCollectionChanged;
				if (collection != null)
					collection.CollectionChanged -= this.OnSourceCollectionChanged;
			}

			base.Dispose(isDisposing);
		}

		private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnCollectionChanged(e);
		}

		private sealed class GroupItem : IGroupItem
		{
			public GroupItem(string title, IList items)
			{
				this.Title = title;
				this.Items = items;
			}

			public string Title { get; private set; }

			public IList Items { get; private set; }
		}
	}
}
