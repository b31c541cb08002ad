namespace Intersoft.Crosslight.ViewModels
{
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;
	using Intersoft.Crosslight.Input;

	/// <summary>
	/// The base of list view models whose items can be edited and deleted. It keeps its list in
	/// step with the editors: an item saved as new is added, an item saved is redrawn, and deleted
	/// items are removed.
	/// </summary>
	public abstract class EditableListViewModelBase<TModel> : ListViewModelBase<TModel>
		where TModel : class
	{
		private bool isEditing;

		protected EditableListViewModelBase()
		{
			this.EditCommand = new DelegateCommand(this.ExecuteEdit, this.CanExecuteEdit);
			this.DeleteCommand = new DelegateCommand(this.ExecuteDelete, this.CanExecuteDelete);

			EventAggregator.Default.Subscribe<DataInsertedEvent<TModel>, TModel>(this.OnDataInsertedEvent);
			EventAggregator.Default.Subscribe<DataChangedEvent<TModel>, TModel>(this.OnDataChangedEvent);
			EventAggregator.Default.Subscribe<DataRemovedEvent<TModel>, IEnumerable<TModel>>(this.OnDataRemoved);
		}

		/// <summary>
		/// Creates a list view model that lives inside <paramref name="owner"/>.
		/// </summary>
		protected EditableListViewModelBase(IViewModel owner)
			: this()
		{
			this.Owner = owner;
		}

		/// <summary>
		/// The view model that this one lives in, if any.
		/// </summary>
		public IViewModel Owner { get; private set; }

		public DelegateCommand EditCommand { get; private set; }

		public DelegateCommand DeleteCommand { get; private set; }

		/// <summary>
		/// Whether the list is in edit mode (items can be selected for deletion).
		/// </summary>
		public bool IsEditing
		{
			get { return isEditing; }
			set
			{
				if (isEditing != value)
				{
					isEditing = value;
					this.OnPropertyChanged("IsEditing");

					if (!isEditing)
						this.SelectedItems.Clear();
				}
			}
		}

		protected virtual bool CanExecuteEdit(object parameter)
		{
			return true;
		}

		/// <summary>
		/// Turns the edit mode on or off.
		/// </summary>
		protected virtual void ExecuteEdit(object parameter)
		{
			this.IsEditing = !this.IsEditing;
		}

		protected virtual bool CanExecuteDelete(object parameter)
		{
			return parameter != null;
		}

		/// <summary>
		/// Removes the item, or the items, given as parameter from the list.
		/// </summary>
		protected virtual void ExecuteDelete(object parameter)
		{
			TModel item = parameter as TModel;
			if (item != null)
				this.OnDataRemoved(new TModel[] { item });
			else if (parameter is IEnumerable<TModel>)
				this.OnDataRemoved(((IEnumerable<TModel>)parameter).ToList());
		}

		/// <summary>
		/// Removes <paramref name="items"/> from the list and from the selection.
		/// </summary>
		protected virtual void OnDataRemoved(IEnumerable<TModel> items)
		{
			if (items == null)
				return;

			List<TModel> removed = items.ToList();
			foreach (TModel item in removed)
			{
				if (this.SourceItems != null && this.SourceItems.Contains(item))
					this.SourceItems.Remove(item);

				this.SelectedItems.Remove(item);
				if (this.SelectedItem == item)
					this.SelectedItem = null;
			}

			// A source that does not tell of its changes is shown again here.
			if (!(this.SourceItems is INotifyCollectionChanged) && removed.Count > 0)
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		/// <summary>
		/// Adds an item saved as new to the list.
		/// </summary>
		protected virtual void OnDataInserted(TModel item)
		{
			if (item == null || this.SourceItems == null || this.SourceItems.Contains(item))
				return;

			this.SourceItems.Add(item);

			if (!(this.SourceItems is INotifyCollectionChanged))
				this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		/// <summary>
		/// Redraws an item of the list that was saved.
		/// </summary>
		protected virtual void OnDataChanged(TModel item)
		{
			if (item != null && this.SourceItems != null && this.SourceItems.Contains(item))
				this.RaiseDataChanged(item);
		}

		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
			{
				EventAggregator.Default.Unsubscribe<DataInsertedEvent<TModel>, TModel>(this.OnDataInsertedEvent);
				EventAggregator.Default.Unsubscribe<DataChangedEvent<TModel>, TModel>(this.OnDataChangedEvent);
				EventAggregator.Default.Unsubscribe<DataRemovedEvent<TModel>, IEnumerable<TModel>>(this.OnDataRemoved);
			}

			base.Dispose(isDisposing);
		}

		private void OnDataInsertedEvent(TModel item)
		{
			this.OnDataInserted(item);
		}

		private void OnDataChangedEvent(TModel item)
		{
			this.OnDataChanged(item);
		}
	}
}
