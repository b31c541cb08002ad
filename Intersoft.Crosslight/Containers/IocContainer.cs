namespace Intersoft.Crosslight.Containers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	/// <summary>
	/// A small dependency container. Registrations are keyed by service type and an optional name;
	/// a type registration creates a new object on each resolve unless it is given a lifetime
	/// manager such as <see cref="ContainerLifetime"/>; an instance registration always returns that
	/// instance. Constructor parameters of a created type are resolved from the container.
	/// </summary>
	public class IocContainer : IDependencyContainer
	{
		private sealed class Registration : IContainerRegistration
		{
			public Func<IocContainer, object> Factory;
			public ILifetimeManager Lifetime;

			public IContainerRegistration WithLifetimeManager(ILifetimeManager lifetimeManager)
			{
				Lifetime = lifetimeManager;
				return this;
			}
		}

		private static IocContainer current;
		private static readonly object CurrentLock = new object();

		private readonly object syncRoot = new object();
		private readonly Dictionary<KeyValuePair<Type, string>, Registration> registrations = new Dictionary<KeyValuePair<Type, string>, Registration>();

		/// <summary>
		/// The application-wide container, created on first use.
		/// </summary>
		public static IocContainer Current
		{
			get
			{
				lock (CurrentLock)
				{
					if (current == null)
					{
						current = new IocContainer();
						// The SQLite store's connection to a database file, which SQLiteService asks the activator for.
						current.Register<Func<string, Data.SQLite.ISQLiteAsyncConnection>>(null, c => path => new Data.SQLite.SQLiteAsyncConnection(path));
					}

					return current;
				}
			}
		}

		public IContainerRegistration Register<TService, TImplementation>() where TImplementation : TService
		{
			return Register<TService, TImplementation>(null);
		}

		public IContainerRegistration Register<TService, TImplementation>(string name) where TImplementation : TService
		{
			return Add(typeof(TService), name, c => c.Create(typeof(TImplementation)));
		}

		public IContainerRegistration Register<TService>(string name, Func<IocContainer, TService> factory)
		{
			if (factory == null)
				throw new ArgumentNullException("factory");

			return Add(typeof(TService), name, c => factory(c));
		}

		public void RegisterInstance<T>(T instance)
		{
			if (instance == null)
				throw new ArgumentNullException("instance");

			// A non-generic call gives T as the static type; the instance is also found by its own type.
			Add(typeof(T), null, c => instance).WithLifetimeManager(new ContainerLifetime());
			if (instance.GetType() != typeof(T))
				Add(instance.GetType(), null, c => instance).WithLifetimeManager(new ContainerLifetime());
		}

		public T Resolve<T>()
		{
			return (T)Resolve(typeof(T), null);
		}

		public T Resolve<T>(string name)
		{
			return (T)Resolve(typeof(T), name);
		}

		public bool CanResolve<T>()
		{
			return CanResolve(typeof(T));
		}

		public bool CanResolve<T>(string name)
		{
			return Find(typeof(T), name) != null;
		}

		public bool CanResolve(Type type)
		{
			return Find(type, null) != null;
		}

		public bool TryResolve<T>(out T value)
		{
			if (Find(typeof(T), null) == null)
			{
				value = default(T);
				return false;
			}

			value = Resolve<T>();
			return true;
		}

		/// <summary>
		/// Resolves the registration of <paramref name="type"/> under <paramref name="name"/>; an
		/// unregistered concrete type without a name is created directly.
		/// </summary>
		private object Resolve(Type type, string name)
		{
			Registration registration = Find(type, name);

			if (registration == null)
			{
				if (name == null && !type.IsAbstract && !type.IsInterface)
					return Create(type);

				throw new InvalidOperationException(string.Format("No registration for type '{0}'{1}.", type.FullName, name != null ? " named '" + name + "'" : string.Empty));
			}

			if (registration.Lifetime != null)
				return registration.Lifetime.GetValue(() => registration.Factory(this));

			return registration.Factory(this);
		}

		private IContainerRegistration Add(Type type, string name, Func<IocContainer, object> factory)
		{
			Registration registration = new Registration { Factory = factory };

			lock (syncRoot)
				registrations[new KeyValuePair<Type, string>(type, name)] = registration;

			return registration;
		}

		private Registration Find(Type type, string name)
		{
			Registration registration;

			lock (syncRoot)
				registrations.TryGetValue(new KeyValuePair<Type, string>(type, name), out registration);

			return registration;
		}

		private object Create(Type type)
		{
			ConstructorInfo constructor = type.GetConstructors()
				.OrderByDescending(o => o.GetParameters().Length)
				.FirstOrDefault(o => o.GetParameters().All(p => Find(p.ParameterType, null) != null));

			if (constructor == null)
				return Activator.CreateInstance(type);

			object[] arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType, null)).ToArray();
			return constructor.Invoke(arguments);
		}
	}
}
