namespace Intersoft.Crosslight
{
	/// <summary>
	/// Gives the presenter that shows an action dialog (a list of options with a cancel button).
	/// </summary>
	public interface IActionPresenterService
	{
		IActionDialogPresenter GetActionPresenter();
	}
}
