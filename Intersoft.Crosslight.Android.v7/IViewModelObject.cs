/*
 * Lets an object hold a view model that callers can both read and replace.
 */
namespace Intersoft.Crosslight.Android.v7
{
	public interface IViewModelObject
	{	
		IViewModel ViewModelObject { get; set; }
	}
}
