namespace Intersoft.Crosslight
{
	/// <summary>
	/// Hands out the presenters that the platform registered.
	/// </summary>
	public interface IPresenterService : IService
	{
		void Register<TPresenter, TImplementation>() where TPresenter : IPresenter where TImplementation : TPresenter;

		/// <summary>
		/// A new presenter of the type registered for <typeparamref name="TPresenter"/>, or null.
		/// </summary>
		TPresenter GetPresenter<TPresenter>() where TPresenter : class, IPresenter;
	}
}
