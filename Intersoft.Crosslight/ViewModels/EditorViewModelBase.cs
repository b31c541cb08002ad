namespace Intersoft.Crosslight.ViewModels
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using Intersoft.Crosslight.Forms;
	using Intersoft.Crosslight.Input;

	/// <summary>
	/// The base of view models that edit one item of type <typeparamref name="TModel"/>: it tracks
	/// whether the item was changed, validates it, and on save tells the lists of the item (as new
	/// or changed) and closes the editor with the item as its result; cancel closes it as cancelled.
	/// </summary>
	public abstract class EditorViewModelBase<TModel> : ViewModelBase, IDetailViewModel, IEditorViewModel
		where TModel : class
	{
		private TModel item;
		private bool isDirty;
		private bool isNewItem;
		private bool hasErrors;
		private string errorMessage;

		protected EditorViewModelBase()
		{
			this.SaveCommand = new DelegateCommand(this.ExecuteSave, this.CanExecuteSave);
			this.CancelCommand = new DelegateCommand(this.ExecuteCancel, this.CanExecuteCancel);
		}

		public TModel Item
		{
			get { return item; }
			set
			{
				if (item == value)
					return;

				this.IsInitializing = true;
				try
				{
					this.OnItemChanging(item, value);

					INotifyPropertyChanged oldItem = item as INotifyPropertyChanged;
					if (oldItem != null)
						oldItem.PropertyChanged -= this.OnItemPropertyChangedHandler;

					item = value;

					INotifyPropertyChanged newItem = item as INotifyPropertyChanged;
					if (newItem != null)
						newItem.PropertyChanged += this.OnItemPropertyChangedHandler;

					this.OnPropertyChanged("Item");
				}
				finally
				{
					this.IsInitializing = false;
				}
			}
		}

		object IDetailViewModel.Item
		{
			get { return this.Item; }
		}

		/// <summary>
		/// Whether the item is being set, so that its changes are not edits of the user.
		/// </summary>
		public bool IsInitializing { get; private set; }

		public bool IsDirty
		{
			get { return isDirty; }
			set
			{
				if (isDirty != value)
				{
					isDirty = value;
					this.OnPropertyChanged("IsDirty");
				}
			}
		}

		public bool IsNewItem
		{
			get { return isNewItem; }
			set
			{
				if (isNewItem != value)
				{
					isNewItem = value;
					this.OnPropertyChanged("IsNewItem");
				}
			}
		}

		/// <summary>
		/// Whether the last validation found errors.
		/// </summary>
		public bool HasErrors
		{
			get { return hasErrors; }
			private set
			{
				if (hasErrors != value)
				{
					hasErrors = value;
					this.OnPropertyChanged("HasErrors");
				}
			}
		}

		/// <summary>
		/// The errors of the last validation, one a line; null when there were none.
		/// </summary>
		public string ErrorMessage
		{
			get { return errorMessage; }
			private set
			{
				if (errorMessage != value)
				{
					errorMessage = value;
					this.OnPropertyChanged("ErrorMessage");
				}
			}
		}

		public DelegateCommand SaveCommand { get; private set; }

		public DelegateCommand CancelCommand { get; private set; }

		/// <summary>
		/// Validates the item (through its own validation, when it has one) and takes over its errors.
		/// </summary>
		public virtual void Validate()
		{
			IDataValidation validation = this.Item as IDataValidation;
			if (validation != null)
				validation.Validate();

			INotifyDataErrorInfo errorInfo = this.Item as INotifyDataErrorInfo;
			if (errorInfo == null || !errorInfo.HasErrors)
			{
				this.HasErrors = false;
				this.ErrorMessage = null;
				return;
			}

			List<string> messages = new List<string>();
			IEnumerable errors = errorInfo.GetErrors(null);
			if (errors != null)
			{
				foreach (object error in errors)
				{
					string message = Convert.ToString(error, CultureInfo.CurrentCulture);
					if (!string.IsNullOrEmpty(message) && !messages.Contains(message))
						messages.Add(message);
				}
			}

			this.HasErrors = true;
			this.ErrorMessage = string.Join(Environment.NewLine, messages);
		}

		/// <summary>
		/// Called before <see cref="Item"/> is replaced.
		/// </summary>
		protected virtual void OnItemChanging(TModel oldItem, TModel newItem)
		{
		}

		/// <summary>
		/// Called when a property of the item changes; marks the editor as changed.
		/// </summary>
		protected virtual void OnItemPropertyChanged(PropertyChangedEventArgs e)
		{
			if (!this.IsInitializing)
				this.IsDirty = true;
		}

		/// <summary>
		/// Tells the lists that the item was saved as a new one.
		/// </summary>
		protected void OnDataInserted(TModel item)
		{
			EventAggregator.Default.Publish<DataInsertedEvent<TModel>, TModel>(item);
		}

		/// <summary>
		/// Tells the lists that the item was saved.
		/// </summary>
		protected virtual void OnDataChanged(TModel item)
		{
			EventAggregator.Default.Publish<DataChangedEvent<TModel>, TModel>(item);
		}

		protected virtual bool CanExecuteSave(object parameter)
		{
			return true;
		}

		/// <summary>
		/// Validates the item; with errors, shows them; else tells the lists of the item and closes
		/// the editor with the item as its result.
		/// </summary>
		protected virtual void ExecuteSave(object parameter)
		{
			this.Validate();

			if (this.HasErrors)
			{
				if (this.MessagePresenter != null)
					this.MessagePresenter.Show(this.ErrorMessage);
				return;
			}

			if (this.IsNewItem)
				this.OnDataInserted(this.Item);
			else if (this.IsDirty)
				this.OnDataChanged(this.Item);

			this.IsDirty = false;
			this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done, this.Item));
		}

		protected virtual bool CanExecuteCancel(object parameter)
		{
			return true;
		}

		/// <summary>
		/// Closes the editor as cancelled.
		/// </summary>
		protected virtual void ExecuteCancel(object parameter)
		{
			this.NavigationService.Close(new NavigationResult(NavigationResultAction.Cancel));
		}

		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
			{
				INotifyPropertyChanged current = item as INotifyPropertyChanged;
				if (current != null)
					current.PropertyChanged -= this.OnItemPropertyChangedHandler;
			}

			base.Dispose(isDisposing);
		}

		private void OnItemPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
		{
			this.OnItemPropertyChanged(e);
		}
	}
}
