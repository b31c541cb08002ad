namespace Intersoft.Crosslight.ViewModels
{
	/// <summary>
	/// A view model with nothing in it, for views that show no data (such as the start screen).
	/// </summary>
	public class EmptyViewModel : ViewModelBase
	{
	}
}
