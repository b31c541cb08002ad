/*
 * Runs Android start-up initializers found in loaded assemblies. RunAppInitializer finds the host
 * assembly's app initializer, lets it set up services, optionally swaps in its application
 * service, then sets up components. RunFrameworkInitializer does the same two steps with the
 * default initializer. RunExternalInitializer creates service initializers from opted-in
 * assemblies, and RunFormBuilderInitializer collects form-attributed types for the form builder.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android
{
	public class PlatformInitializer
	{
		public IApplicationInitializer RunAppInitializer(IApplicationHost host)
		{
			var app = ApplicationManager.GetAppInitializer(host.GetType().Assembly);

			if (app != null)
			{
				app.InitializeServices(host);

				// Reads the context from the currently registered application service before
				// asking the app for its own; a non-null result is registered through AddService,
				// while null changes nothing here.
				var info = ServiceProvider.GetService<IApplicationService>().GetContext();
				var svr = app.GetApplicationService(info);

				if (svr != null)
				{
					ServiceProvider.AddService<IApplicationService>(svr);
				}

				app.InitializeComponents(host);
			}

			return app;
		}

		public void RunExternalInitializer(IApplicationHost host)
		{
			// Name filtering is case-sensitive for System, Microsoft and mscorlib but
			// case-insensitive for mono.
			var assemblies = host.GetLoadedAssemblies().Where(o => !o.FullName.Contains("System") && !o.FullName.Contains("Microsoft") && !o.FullName.Contains("mscorlib") && !o.FullName.ToLowerInvariant().Contains("mono"));

			if (assemblies != null && assemblies.Any())
			{
				foreach (Assembly assembly in assemblies)
				{
					var attrib = assembly.GetCustomAttribute(typeof(AutoInitializeServicesAttribute));

					var initServices = attrib != null || assembly.FullName.StartsWith("Intersoft.Crosslight.Android.v7");

					if (initServices)
					{
						// Each module's exported service initializer runs; an assembly built from
						// several modules holds one initializer each.
						foreach (var t in assembly.GetExportedTypes().Where(o => typeof(IServiceInitializer).IsAssignableFrom(o) && !o.IsAbstract && !o.IsInterface))
						{
							// CreateInstance needs a public parameterless constructor; without one
							// it throws and ends the loop.
							var init = Activator.CreateInstance(t) as IServiceInitializer;
							
							init.InitializeServices(host);
						}
					}
				}
			}
		}

		public DefaultAppInitializer RunFrameworkInitializer(IApplicationHost host)
		{
			var x = new DefaultAppInitializer();
			x.InitializeServices(host);
			x.InitializeComponents(host);

			return x;
		}

		public void RunFormBuilderInitializer(IApplicationHost host)
		{
			var assemblies = host.GetLoadedAssemblies().Where(o => !o.FullName.StartsWith("Intersoft.") && !o.FullName.Contains("System") && !o.FullName.Contains("Microsoft") && !o.FullName.Contains("mscorlib") && !o.FullName.ToLowerInvariant().Contains("mono"));

			if (assemblies != null && assemblies.Any())
			{
				foreach (Assembly assembly in assemblies)
				{
					// Only assemblies that directly reference Intersoft.Crosslight.Android are
					// scanned; Intersoft assemblies themselves were already filtered out above.
					bool containsRef = assembly.GetReferencedAssemblies().Any(p => p.Name == "Intersoft.Crosslight.Android");

					if (containsRef)
					{
						var types = assembly.GetExportedTypes().Where(p => p.GetCustomAttribute<FormAttribute>() != null);

						if (types != null && types.Count() > 0)
							FormBuilderService.UIMetadataTypes.AddRange(types);
					}
				}
			}
		}
	}
}
