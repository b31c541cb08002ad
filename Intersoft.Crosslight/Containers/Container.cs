namespace Intersoft.Crosslight.Containers
{
	/// <summary>
	/// Gives the application-wide container, <see cref="IocContainer.Current"/>.
	/// </summary>
	public static class Container
	{
		public static IDependencyContainer Current
		{
			get { return IocContainer.Current; }
		}
	}
}
