namespace Intersoft.Crosslight
{
	/// <summary>
	/// How a view that was navigated to ended, with the data it hands back.
	/// </summary>
	public class NavigationResult
	{
		public NavigationResult(NavigationResultAction action)
		{
			this.Action = action;
		}

		public NavigationResult(NavigationResultAction action, object data)
			: this(action)
		{
			this.Data = data;
		}

		public NavigationResultAction Action { get; set; }

		public object Data { get; set; }

		/// <summary>
		/// The view model of the view that ended.
		/// </summary>
		public object Sender { get; set; }

		/// <summary>
		/// Whether the view was closed by code rather than by the user.
		/// </summary>
		public bool IsProgrammaticDismissed { get; set; }

		/// <summary>
		/// Whether only the topmost modal view closes and the rest of its modal chain stays.
		/// </summary>
		public bool StaysModal { get; set; }
	}
}
