namespace Intersoft.Crosslight
{
	/// <summary>
	/// A view that is bound to a view model.
	/// </summary>
	public interface ISupportViewModel
	{
		IViewModel ViewModel { get; }

		IViewContext View { get; }
	}
}
