namespace Intersoft.Crosslight
{
	/// <summary>
	/// Published when an item of type <typeparamref name="TModel"/> has been changed and saved.
	/// </summary>
	public class DataChangedEvent<TModel> : DelegateEvent<TModel>
	{
	}
}
