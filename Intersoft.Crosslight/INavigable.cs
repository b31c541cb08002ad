namespace Intersoft.Crosslight
{
	/// <summary>
	/// A view model that can navigate and be navigated to.
	/// </summary>
	public interface INavigable
	{
		INavigationService NavigationService { get; }

		/// <summary>
		/// Called after the view of this view model has been shown by a navigation.
		/// </summary>
		void Navigated(NavigatedParameter parameter);

		/// <summary>
		/// Asked before this view model navigates away to <paramref name="target"/>; false stops it.
		/// </summary>
		bool ShouldNavigate(NavigationTarget target);
	}
}
