namespace Intersoft.Crosslight
{
	/// <summary>
	/// Shows a short message that goes away by itself.
	/// </summary>
	public interface IToastPresenter : IPresenter
	{
		void Show(string message, double duration);

		void Show(string message, string title);

		void Show(string message, string title, string image);

		void Show(string message, string title, double duration);

		void Show(string message, string title, string image, double duration);

		void Show(string message, string title, string image, double duration, ToastGravity gravity);

		void Show(string message, string title, string image, ToastSettings settings);
	}
}
