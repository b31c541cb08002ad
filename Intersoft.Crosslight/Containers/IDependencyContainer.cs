namespace Intersoft.Crosslight.Containers
{
	using System;

	/// <summary>
	/// A container that takes registrations and resolves objects from them.
	/// </summary>
	public interface IDependencyContainer : IDependencyResolver
	{
		T Resolve<T>(string name);

		bool CanResolve<T>(string name);

		bool CanResolve(Type type);

		bool TryResolve<T>(out T value);

		IContainerRegistration Register<TService, TImplementation>() where TImplementation : TService;

		IContainerRegistration Register<TService, TImplementation>(string name) where TImplementation : TService;

		IContainerRegistration Register<TService>(string name, Func<IocContainer, TService> factory);

		void RegisterInstance<T>(T instance);
	}
}
