namespace Intersoft.Crosslight.Services
{
	/// <summary>
	/// The presenter service as the platform registers it.
	/// </summary>
	public interface IPresenterService : Intersoft.Crosslight.IPresenterService
	{
	}
}
