namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;

	/// <summary>
	/// The platform object that hosts the application (on Android, the start activity).
	/// </summary>
	public interface IApplicationHost
	{
		object ApplicationInstance { get; }

		Type ApplicationType { get; }

		IEnumerable<Assembly> GetLoadedAssemblies();
	}
}
