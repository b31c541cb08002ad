namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Shows the view of a view model as a dialog and reports how it was closed.
	/// </summary>
	public interface IDialogPresenter : IPresenter
	{
		void Show<TViewModel>(Action<DialogResult> callback) where TViewModel : class, IViewModel;

		void Show<TViewModel>(NavigationParameter parameter, DialogOptions dialogOptions = null, Action<DialogResult> callback = null) where TViewModel : class, IViewModel;

		void Show<TViewModel>(DialogOptions dialogOptions = null, Action<DialogResult> callback = null) where TViewModel : class, IViewModel;

		void Show<TViewModel>(string targetName, DialogOptions dialogOptions = null, Action<DialogResult> callback = null) where TViewModel : class, IViewModel;

		void Show(NavigationTarget target, DialogOptions dialogOptions = null, Action<DialogResult> callback = null);

		void Dismiss();
	}
}
