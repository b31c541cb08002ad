namespace Intersoft.Crosslight
{
	/// <summary>
	/// A view whose view model is told of the view's state.
	/// </summary>
	public interface IViewNotification : ISupportViewModel
	{
	}
}
