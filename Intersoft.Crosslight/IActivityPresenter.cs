namespace Intersoft.Crosslight
{
	/// <summary>
	/// Shows that something is busy, and hides it again.
	/// </summary>
	public interface IActivityPresenter : IPresenter
	{
		void Show();

		void Show(ActivityStyle style);

		void Show(string message, ActivityStyle style);

		void Show(string message, ActivityStyle style, IViewModel viewModel);

		void Show(string message, ActivityStyle style, bool useOverlay);

		void Show(string message, ActivityStyle style, bool useOverlay, IViewModel viewModel);

		void Hide();
	}
}
