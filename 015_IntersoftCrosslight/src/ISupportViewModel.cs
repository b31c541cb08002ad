namespace Intersoft.Crosslight
{
	/// <summary>
	/// An object (a view, an adapter) that is bound to a view model.
	/// </summary>
	public interface ISupportViewModel
	{
		IViewModel ViewModel { get; }
	}
}
