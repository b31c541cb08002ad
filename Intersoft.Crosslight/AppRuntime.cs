namespace Intersoft.Crosslight
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Checks at run time that the framework's Android layer and its portable core are of one build.
	/// </summary>
	public static class AppRuntime
	{
		/// <summary>
		/// Whether the assembly that holds the portable core has the same version as the assembly
		/// of the application host (the Android layer).
		/// </summary>
		public static bool CheckAssemblyVersion()
		{
			Version coreVersion = typeof(AppRuntime).Assembly.GetName().Version;
			Version hostVersion = typeof(IApplicationHost).Assembly.GetName().Version;

			return coreVersion == hostVersion;
		}
	}
}
