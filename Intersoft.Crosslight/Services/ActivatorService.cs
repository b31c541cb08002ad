namespace Intersoft.Crosslight.Services
{
	using System;
	using Intersoft.Crosslight.Containers;

	/// <summary>
	/// Creates objects through the application container: what is registered in
	/// <see cref="IocContainer.Current"/> for the type, else a new object of the type itself when it
	/// is concrete; the default value when neither is possible.
	/// </summary>
	public class ActivatorService : IActivatorService
	{
		public T CreateInstance<T>()
		{
			IocContainer container = IocContainer.Current;

			if (container.CanResolve<T>())
				return container.Resolve<T>();

			Type type = typeof(T);
			if (type.IsAbstract || type.IsInterface || typeof(Delegate).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null && !type.IsValueType)
				return default(T);

			return (T)Activator.CreateInstance(type);
		}
	}
}
