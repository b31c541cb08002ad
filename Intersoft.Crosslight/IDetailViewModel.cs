namespace Intersoft.Crosslight
{
	/// <summary>
	/// A view model that shows one item.
	/// </summary>
	public interface IDetailViewModel : IViewModel
	{
		object Item { get; }
	}
}
