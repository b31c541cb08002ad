namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// The application-wide registry of services. A service registered by type is created once, on
	/// its first lookup, and shared by every later lookup; a service registered as an instance is
	/// that instance. The core's own services (resource loading and caching, image loading,
	/// localization) are registered from the start. <c>GetService&lt;T&gt;(true)</c> creates a fresh object of the registered type
	/// (or of <typeparamref name="T"/> itself when nothing is registered and it can be created).
	/// </summary>
	public static class ServiceProvider
	{
		private sealed class Entry
		{
			public Type ImplementationType;
			public object Instance;
		}

		private static readonly object SyncRoot = new object();
		private static readonly Dictionary<Type, Entry> Services = new Dictionary<Type, Entry>();

		/// <summary>
		/// Registers the services of the portable core itself; a platform or an application may
		/// replace any of them.
		/// </summary>
		static ServiceProvider()
		{
			AddService<IResourceLoaderService, Intersoft.Crosslight.Services.ResourceLoaderService>();
			AddService<IResourceCacheService, ResourceCacheService>();
			AddService<IImageLoaderService, ImageLoaderService>();
			AddService<ILocalizationService, LocalizationService>();
		}

		/// <summary>
		/// Registers <typeparamref name="TImplementation"/> as the service of <typeparamref name="TService"/>,
		/// replacing any earlier registration.
		/// </summary>
		public static void AddService<TService, TImplementation>()
			where TImplementation : TService
		{
			lock (SyncRoot)
				Services[typeof(TService)] = new Entry { ImplementationType = typeof(TImplementation) };
		}

		/// <summary>
		/// Registers an existing instance as the service of <typeparamref name="TService"/>, replacing
		/// any earlier registration.
		/// </summary>
		public static void AddService<TService>(TService instance)
		{
			if (instance == null)
				throw new ArgumentNullException("instance");

			lock (SyncRoot)
				Services[typeof(TService)] = new Entry { ImplementationType = instance.GetType(), Instance = instance };
		}

		/// <summary>
		/// Returns the shared service registered for <typeparamref name="TService"/>, or null when none is.
		/// </summary>
		public static TService GetService<TService>() where TService : class
		{
			return GetService<TService>(false);
		}

		/// <summary>
		/// Returns the service registered for <typeparamref name="TService"/>. With
		/// <paramref name="newInstance"/> a new object of the registered type is created and not kept;
		/// when nothing is registered, a concrete <typeparamref name="TService"/> is created.
		/// </summary>
		public static TService GetService<TService>(bool newInstance) where TService : class
		{
			return GetService(typeof(TService), newInstance) as TService;
		}

		/// <summary>
		/// Returns the service registered for <paramref name="serviceType"/>, see <see cref="GetService{TService}(bool)"/>.
		/// </summary>
		private static object GetService(Type serviceType, bool newInstance)
		{
			Entry entry = Find(serviceType);

			if (newInstance)
			{
				Type type = entry != null ? entry.ImplementationType : serviceType;
				if (type.IsAbstract || type.IsInterface)
					return null;

				return Activator.CreateInstance(type);
			}

			if (entry == null)
				return null;

			if (entry.Instance == null)
			{
				// Created outside the lock, since a service's constructor may look up other services.
				object created = Activator.CreateInstance(entry.ImplementationType);

				lock (SyncRoot)
				{
					if (entry.Instance == null)
						entry.Instance = created;
				}
			}

			return entry.Instance;
		}

		/// <summary>
		/// The shared services whose type is of <typeparamref name="T"/>, created when not yet created.
		/// </summary>
		internal static IList<T> GetServices<T>() where T : class
		{
			List<Type> serviceTypes;

			lock (SyncRoot)
				serviceTypes = Services.Where(o => typeof(T).IsAssignableFrom(o.Value.ImplementationType)).Select(o => o.Key).ToList();

			return serviceTypes.Select(o => GetService(o, false) as T).Where(o => o != null).Distinct().ToList();
		}

		/// <summary>
		/// The registration of <paramref name="serviceType"/>; without one, the registration of a
		/// contract that derives from it (a service registered under a derived contract also
		/// answers for its base contract).
		/// </summary>
		private static Entry Find(Type serviceType)
		{
			lock (SyncRoot)
			{
				Entry entry;
				if (Services.TryGetValue(serviceType, out entry))
					return entry;

				foreach (KeyValuePair<Type, Entry> pair in Services)
				{
					if (serviceType.IsAssignableFrom(pair.Key))
						return pair.Value;
				}

				return null;
			}
		}
	}
}
