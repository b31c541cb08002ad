namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	/// <summary>
	/// Finds the types that make up the application: its initializer, the view (the code class that
	/// is the <see cref="IViewContext"/>) of each view model, and the view models of model types.
	/// </summary>
	public static class ApplicationManager
	{
		private static readonly object SyncRoot = new object();
		private static List<Type> applicationTypes;

		/// <summary>
		/// Creates the application initializer that <paramref name="assembly"/> holds: its first
		/// concrete type implementing <see cref="IApplicationInitializer"/> outside the framework.
		/// Null when it holds none.
		/// </summary>
		public static IApplicationInitializer GetAppInitializer(Assembly assembly)
		{
			Type type = GetTypes(assembly)
				.FirstOrDefault(o => IsConcrete(o) && typeof(IApplicationInitializer).IsAssignableFrom(o) && !IsFrameworkType(o) && o.GetConstructor(Type.EmptyTypes) != null);

			if (type == null)
				return null;

			return (IApplicationInitializer)Activator.CreateInstance(type);
		}

		/// <summary>
		/// Finds the view of the view model that <paramref name="navigationTarget"/> names, for the
		/// current kind of device.
		/// </summary>
		public static Type FindViewContextType(NavigationTarget navigationTarget)
		{
			return FindViewContextType(navigationTarget, (Type[])null, false);
		}

		public static Type FindViewContextType(NavigationTarget navigationTarget, object excludedType, bool ignoreDeviceKind)
		{
			return FindViewContextType(navigationTarget, excludedType != null ? new Type[] { (Type)excludedType } : null, ignoreDeviceKind);
		}

		/// <summary>
		/// Finds the view of the view model that <paramref name="navigationTarget"/> names: a concrete
		/// class that is an <see cref="IViewContext"/> and takes that view model type as the type
		/// argument of one of its generic base types. Classes that derive from one of
		/// <paramref name="excludedTypes"/> are passed over. A view marked with
		/// <see cref="RegisterNavigationAttribute"/> for another kind of device is passed over
		/// unless <paramref name="ignoreDeviceKind"/> is set; a view for the current kind of device
		/// goes before one for every kind. When the target has a name, the view of that class name is
		/// taken. When the view model is the application's root view model, a view marked as root
		/// view goes first. Null when there is none.
		/// </summary>
		public static Type FindViewContextType(NavigationTarget navigationTarget, Type[] excludedTypes, bool ignoreDeviceKind)
		{
			if (navigationTarget == null)
				throw new ArgumentNullException("navigationTarget");

			Type viewModelType = navigationTarget.Type;
			if (viewModelType == null)
				return null;

			IEnumerable<Type> candidates = GetApplicationTypes()
				.Where(o => IsConcrete(o) && typeof(IViewContext).IsAssignableFrom(o) && HasTypeArgument(o, viewModelType));

			if (excludedTypes != null)
				candidates = candidates.Where(o => !excludedTypes.Any(e => e != null && e.IsAssignableFrom(o)));

			if (!string.IsNullOrEmpty(navigationTarget.Name))
				candidates = candidates.Where(o => o.Name == navigationTarget.Name || o.FullName == navigationTarget.Name);

			DeviceKind? deviceKind = GetDeviceKind();
			Type rootViewModelType = GetRootViewModelType();

			List<Type> found = candidates.ToList();
			if (!ignoreDeviceKind)
				found = found.Where(o => !GetDeviceKind(o).HasValue || GetDeviceKind(o) == deviceKind).ToList();

			return found
				.OrderBy(o => ignoreDeviceKind || !GetDeviceKind(o).HasValue ? 1 : 0)
				.ThenBy(o => viewModelType == rootViewModelType && IsRootView(o) ? 0 : 1)
				.FirstOrDefault();
		}

		/// <summary>
		/// Finds the view model for the model type <paramref name="modelType"/>: a concrete class that
		/// implements <paramref name="viewModelInterface"/> and takes <paramref name="modelType"/> as
		/// the type argument of one of its generic base types. Null when there is none.
		/// </summary>
		public static Type FindViewModelType(Type viewModelInterface, Type modelType)
		{
			return GetApplicationTypes()
				.FirstOrDefault(o => IsConcrete(o) && viewModelInterface.IsAssignableFrom(o) && HasTypeArgument(o, modelType));
		}

		private static bool HasTypeArgument(Type type, Type argument)
		{
			for (Type current = type; current != null && current != typeof(object); current = current.BaseType)
			{
				if (current.IsGenericType && current.GetGenericArguments().Contains(argument))
					return true;
			}

			return false;
		}

		private static bool IsConcrete(Type type)
		{
			return type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters;
		}

		private static bool IsFrameworkType(Type type)
		{
			return type.Namespace != null && type.Namespace.StartsWith("Intersoft.", StringComparison.Ordinal);
		}

		private static DeviceKind? GetDeviceKind(Type viewType)
		{
			RegisterNavigationAttribute attribute = viewType.GetCustomAttribute<RegisterNavigationAttribute>(true);
			return attribute != null ? attribute.DeviceKind : null;
		}

		private static bool IsRootView(Type viewType)
		{
			RegisterNavigationAttribute attribute = viewType.GetCustomAttribute<RegisterNavigationAttribute>(true);
			return attribute != null && attribute.IsRootView;
		}

		private static DeviceKind? GetDeviceKind()
		{
			IApplicationService service = ServiceProvider.GetService<IApplicationService>();
			IApplicationContext context = service != null ? service.GetContext() : null;

			if (context == null || context.Device == null)
				return null;

			return context.Device.Kind;
		}

		private static Type GetRootViewModelType()
		{
			IApplicationService service = ServiceProvider.GetService<IApplicationService>();
			IApplicationContext context = service != null ? service.GetContext() : null;

			return context != null ? context.RootViewModelType : null;
		}

		/// <summary>
		/// The types of the loaded assemblies other than the platform's own, read once.
		/// </summary>
		private static List<Type> GetApplicationTypes()
		{
			lock (SyncRoot)
			{
				if (applicationTypes == null)
				{
					applicationTypes = AppDomain.CurrentDomain.GetAssemblies()
						.Where(o => !o.IsDynamic && !IsPlatformAssembly(o))
						.SelectMany(GetTypes)
						.ToList();
				}

				return applicationTypes;
			}
		}

		private static bool IsPlatformAssembly(Assembly assembly)
		{
			string name = assembly.FullName;
			return name.StartsWith("System", StringComparison.Ordinal) || name.StartsWith("Microsoft", StringComparison.Ordinal)
				|| name.StartsWith("mscorlib", StringComparison.Ordinal) || name.StartsWith("netstandard", StringComparison.Ordinal)
				|| name.StartsWith("Mono.", StringComparison.Ordinal) || name.StartsWith("xunit", StringComparison.Ordinal);
		}

		private static IEnumerable<Type> GetTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return e.Types.Where(o => o != null);
			}
		}
	}
}
