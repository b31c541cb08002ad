namespace Intersoft.Crosslight.Containers
{
	/// <summary>
	/// Resolves objects from the registrations of a container.
	/// </summary>
	public interface IDependencyResolver
	{
		T Resolve<T>();

		bool CanResolve<T>();
	}
}
