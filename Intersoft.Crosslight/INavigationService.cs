namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Shows the view of a view model, and closes the current one with a result. Each view model
	/// has its own instance, initialized with that view model.
	/// </summary>
	public interface INavigationService : IService
	{
		void Initialize(IViewModel viewModel);

		bool Navigate<TViewModel>() where TViewModel : class, IViewModel;

		bool Navigate<TViewModel>(string targetName) where TViewModel : class, IViewModel;

		bool Navigate<TViewModel>(NavigationParameter parameter) where TViewModel : class, IViewModel;

		bool Navigate<TViewModel>(NavigationParameter parameter, Action<NavigationResult> resultCallback) where TViewModel : class, IViewModel;

		bool Navigate(NavigationTarget navigationTarget);

		bool Navigate(NavigationTarget navigationTarget, Action<NavigationResult> resultCallback);

		void Close();

		void Close(NavigationResult result);
	}
}
