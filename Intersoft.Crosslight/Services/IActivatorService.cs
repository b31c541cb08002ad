namespace Intersoft.Crosslight.Services
{
	/// <summary>
	/// Creates objects of a contract type from what the application registered for it.
	/// </summary>
	public interface IActivatorService : IService
	{
		T CreateInstance<T>();
	}
}
