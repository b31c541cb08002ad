namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Runs work on the UI thread or in the background, and finds views by name.
	/// </summary>
	public interface IViewService : IService
	{
		bool IsRunningOnUIThread();

		void RunOnUIThread(Action action);

		/// <summary>
		/// Runs <paramref name="action"/> right away when called on the UI thread, else on the UI thread.
		/// </summary>
		void RunOnUIThreadIfNeeded(Action action);

		/// <summary>
		/// Runs <paramref name="action"/> on a background thread after <paramref name="delay"/> milliseconds.
		/// </summary>
		IAsyncResult RunOnBackgroundThread(Action action, int delay);

		object FindName(object view, string name);

		T FindName<T>(object view, string name) where T : class;
	}
}
