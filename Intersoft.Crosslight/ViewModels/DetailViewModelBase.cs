namespace Intersoft.Crosslight.ViewModels
{
	/// <summary>
	/// The base of view models that show one item of type <typeparamref name="TModel"/>.
	/// </summary>
	public abstract class DetailViewModelBase<TModel> : ViewModelBase, IDetailViewModel
		where TModel : class
	{
		private TModel item;

		protected DetailViewModelBase()
		{
		}

		public TModel Item
		{
			get { return item; }
			set
			{
				if (item != value)
				{
					this.OnItemChanging(item, value);
					item = value;
					this.OnPropertyChanged("Item");
				}
			}
		}

		object IDetailViewModel.Item
		{
			get { return this.Item; }
		}

		/// <summary>
		/// Called before <see cref="Item"/> is replaced.
		/// </summary>
		protected virtual void OnItemChanging(TModel oldItem, TModel newItem)
		{
		}
	}
}
