namespace Intersoft.Crosslight
{
	/// <summary>
	/// An object through which registered services are reached.
	/// </summary>
	public interface IServiceAccessor
	{
		TService GetService<TService>() where TService : class, IService;
	}
}
