namespace Intersoft.Crosslight.ViewModels
{
	using System.Collections.Generic;

	/// <summary>
	/// The base of view models that show a list of groups, each a <typeparamref name="TGroup"/> of
	/// <typeparamref name="TModel"/> items.
	/// </summary>
	public abstract class GroupListViewModelBase<TGroup, TModel> : ListViewModelBase<TGroup>
		where TGroup : class, IEnumerable<TModel>
		where TModel : class
	{
		protected GroupListViewModelBase()
		{
		}
	}
}
