namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Shows a message that the user closes with one of its buttons.
	/// </summary>
	public interface IMessagePresenter : IPresenter
	{
		void Show(string message, string title);

		void Show(string message, string title, string[] buttons, Action<int> actionCallback);
	}
}
