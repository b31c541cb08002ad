/*
 * Adds single selection by index or by item to a list adapter, with a change callback for each.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public interface ISelectionAdapter : IListAdapter
	{
		int SelectedIndex { get; set; }

		object SelectedItem { get; set; }

		void OnSelectedIndexChanged(int selectedIndex);

		void OnSelectedItemChanged(object selectedItem);
	} 
}
