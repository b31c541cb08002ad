namespace Intersoft.Crosslight
{
	using System.Collections.Generic;

	/// <summary>
	/// Published when items of type <typeparamref name="TModel"/> have been deleted.
	/// </summary>
	public class DataRemovedEvent<TModel> : DelegateEvent<IEnumerable<TModel>>
	{
	}
}
