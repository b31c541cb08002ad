namespace Intersoft.Crosslight
{
	using System.Collections;

	/// <summary>
	/// A view model that shows a list of items.
	/// </summary>
	public interface IListViewModel : IViewModel
	{
		IEnumerable Items { get; set; }

		object SelectedItem { get; set; }

		IList SelectedItems { get; set; }
	}
}
