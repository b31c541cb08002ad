namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Shows a short message with an action the user can tap.
	/// </summary>
	public interface IActionToastPresenter : IPresenter
	{
		void Show(string message, ToastSettings settings);

		void Show(string message, ToastSettings settings, string action, object parameter, Action<object> callback);
	}
}
