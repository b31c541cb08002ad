namespace Intersoft.Crosslight
{
	/// <summary>
	/// Published when a new item of type <typeparamref name="TModel"/> has been saved.
	/// </summary>
	public class DataInsertedEvent<TModel> : DelegateEvent<TModel>
	{
	}
}
