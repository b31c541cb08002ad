namespace Intersoft.Crosslight
{
	/// <summary>
	/// A view model that lives inside another one.
	/// </summary>
	public interface IChildViewModel
	{
		IViewModel ParentViewModel { get; set; }
	}
}
