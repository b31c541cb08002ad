/*
 * Gives adapters a read-only ViewModel property.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public interface IViewModelAdapter
	{	
		IViewModel ViewModel { get; }
	} 
} 
