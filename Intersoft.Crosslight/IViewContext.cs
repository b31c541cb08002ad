namespace Intersoft.Crosslight
{
	/// <summary>
	/// The code class of a view (an activity, fragment and so on) that shows one view model.
	/// </summary>
	public interface IViewContext : ISupportViewModel
	{
		object FindName(string name);

		T FindName<T>(string name) where T : class;

		/// <summary>
		/// Called when a view that this view navigated to has been dismissed, with its result.
		/// </summary>
		void OnViewDismissed(NavigationResult result);
	}
}
