namespace Intersoft.Crosslight
{

	/// <summary>
	/// A view model that holds several pages, one of them selected.
	/// </summary>
	public interface IMultiPageViewModel : IViewModel
	{
		NavigationItem[] Items { get; }

		int SelectedIndex { get; set; }

		IViewModel SelectedViewModel { get; set; }
	}
}
