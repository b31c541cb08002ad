namespace Intersoft.Crosslight
{
	using System.Threading.Tasks;

	/// <summary>
	/// Waits for tasks from code that cannot await them.
	/// </summary>
	public static class TaskExtensions
	{
		/// <summary>
		/// Blocks until <paramref name="task"/> has finished and returns its result; a failure of the
		/// task is thrown as its own exception.
		/// </summary>
		public static T WaitForResult<T>(this Task<T> task)
		{
			return task.GetAwaiter().GetResult();
		}
	}
}
