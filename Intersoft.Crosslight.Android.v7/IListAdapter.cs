/*
 * Adapter contract pairing a settable Items collection with a callback for items-source changes.
 */
using System.Collections;

namespace Intersoft.Crosslight.Android.v7
{
	public interface IListAdapter : IViewModelAdapter
	{
		IEnumerable Items { get; set; }
        
		void OnItemsSourceChanged(IEnumerable itemsSource);
	} 
}
