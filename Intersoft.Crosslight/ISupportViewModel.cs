namespace Intersoft.Crosslight
{
	/// <summary>
	/// An object (a view, an adapter) that is bound to a view model.
	/// </summary>
	public interface ISupportViewModel
	{
		IViewModel ViewModel { get; }

		/// <summary>
		/// The view that shows the view model: the object itself when it is a view.
		/// </summary>
		IViewContext View
		{
			get { return this as IViewContext; }
		}
	}
}
