namespace Intersoft.Crosslight.Services
{
	using Intersoft.Crosslight.Mobile;

	/// <summary>
	/// Gives shared code the mobile services of the device.
	/// </summary>
	public interface IMobileService : IService
	{
		IReachabilityService Reachability { get; }
	}
}
