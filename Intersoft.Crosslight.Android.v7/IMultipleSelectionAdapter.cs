/*
 * Extends single selection with a SelectedItems list, a callback for selection changes and a
 * select-all operation.
 */
using System.Collections;

namespace Intersoft.Crosslight.Android.v7
{
	public interface IMultipleSelectionAdapter : ISelectionAdapter
	{
		IList SelectedItems { get; set; }
        
		void OnSelectedItemsChanged(IEnumerable selectedItems);
        
		void SelectAll();
    }
}
