namespace Intersoft.Crosslight.Services
{
	using Intersoft.Crosslight.Mobile;

	/// <summary>
	/// Gives shared code the mobile services that the platform registered.
	/// </summary>
	public class MobileService : IMobileService
	{
		public IReachabilityService Reachability
		{
			get { return ServiceProvider.GetService<IReachabilityService>(); }
		}
	}
}
