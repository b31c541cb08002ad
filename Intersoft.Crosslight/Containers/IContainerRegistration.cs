namespace Intersoft.Crosslight.Containers
{
	/// <summary>
	/// One registration of a container; its lifetime can be changed after it is made.
	/// </summary>
	public interface IContainerRegistration
	{
		IContainerRegistration WithLifetimeManager(ILifetimeManager lifetimeManager);
	}
}
