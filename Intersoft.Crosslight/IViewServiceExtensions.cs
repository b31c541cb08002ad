namespace Intersoft.Crosslight
{
	using System;
	using System.Threading.Tasks;

	/// <summary>
	/// The other ways of running work through an <see cref="IViewService"/>.
	/// </summary>
	public static class IViewServiceExtensions
	{
		/// <summary>
		/// Runs <paramref name="action"/> on a background thread right away.
		/// </summary>
		public static IAsyncResult RunOnBackgroundThread(this IViewService service, Action action)
		{
			return service.RunOnBackgroundThread(action, 0);
		}

		/// <summary>
		/// Runs <paramref name="action"/> on the UI thread after <paramref name="delay"/> milliseconds.
		/// </summary>
		public static void RunOnUIThread(this IViewService service, Action action, int delay)
		{
			if (delay <= 0)
			{
				service.RunOnUIThread(action);
				return;
			}

			service.RunOnBackgroundThread(() => service.RunOnUIThread(action), delay);
		}

		/// <summary>
		/// Runs <paramref name="action"/> on the UI thread; the task ends when it has run.
		/// </summary>
		public static Task RunOnUIThreadAsync(this IViewService service, Action action)
		{
			TaskCompletionSource<bool> completion = new TaskCompletionSource<bool>();

			service.RunOnUIThreadIfNeeded(() =>
			{
				try
				{
					action();
					completion.SetResult(true);
				}
				catch (Exception e)
				{
					completion.SetException(e);
				}
			});

			return completion.Task;
		}
	}
}
