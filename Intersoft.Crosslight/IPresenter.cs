namespace Intersoft.Crosslight
{
	/// <summary>
	/// Shows something to the user on behalf of an owner (a view or view model).
	/// </summary>
	public interface IPresenter
	{
		void SetOwner(object owner);

		void Show(string message);
	}
}
