namespace Intersoft.Crosslight
{
	using System;
	using System.Reflection;
	using Intersoft.Crosslight.Mobile;

	/// <summary>
	/// What the application knows of where it runs, and its root view model.
	/// </summary>
	public interface IApplicationContext
	{
		/// <summary>
		/// The host of the application (see <see cref="IApplicationHost"/>).
		/// </summary>
		object Context { get; }

		/// <summary>
		/// The type of the application host, and its assembly.
		/// </summary>
		Type MainType { get; }

		Assembly MainAssembly { get; }

		DeviceInfo Device { get; }

		PlatformInfo Platform { get; }

		IViewModel RootViewModel { get; set; }

		Type RootViewModelType { get; set; }


		void AddExportedType(Type type);
	}
}
