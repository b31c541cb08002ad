namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Shows an action dialog and reports the index of the chosen option.
	/// </summary>
	public interface IActionDialogPresenter
	{
		void ShowActionDialog(string title, string destructiveButtonTitle, string cancelButtonTitle, string[] otherButtonTitles, Action<int> callback);

		void Dismiss();
	}
}
