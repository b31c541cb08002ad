namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Shows a list of actions for the user to choose one of.
	/// </summary>
	public interface IActionPresenter : IPresenter
	{
		void Show(string title, string[] buttons, Action<int> actionCallback);

		void Show(string title, string[] buttons, int highlightButtonIndex, int cancelButtonIndex, Action<int> actionCallback);

		void Dismiss();
	}
}
