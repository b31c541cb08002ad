namespace Intersoft.Crosslight.ViewModels
{
	using System.Collections.Generic;
	using Intersoft.Crosslight.Input;

	/// <summary>
	/// The base of view models that show one item that can be deleted.
	/// </summary>
	public abstract class EditableDetailViewModelBase<TModel> : DetailViewModelBase<TModel>
		where TModel : class
	{
		protected EditableDetailViewModelBase()
		{
			this.DeleteCommand = new DelegateCommand(this.ExecuteDelete, this.CanExecuteDelete);
			this.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == "Item")
					this.DeleteCommand.RaiseCanExecuteChanged();
			};
		}

		public DelegateCommand DeleteCommand { get; private set; }

		protected virtual bool CanExecuteDelete(object parameter)
		{
			return this.Item != null;
		}

		/// <summary>
		/// Tells the lists that the item is gone, and closes this view.
		/// </summary>
		protected virtual void ExecuteDelete(object parameter)
		{
			if (this.Item == null)
				return;

			EventAggregator.Default.Publish<DataRemovedEvent<TModel>, IEnumerable<TModel>>(new TModel[] { this.Item });
			this.NavigationService.Close();
		}
	}
}
