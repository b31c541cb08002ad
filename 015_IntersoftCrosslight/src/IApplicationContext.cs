namespace Intersoft.Crosslight
{
	using System;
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

		DeviceInfo Device { get; }

		PlatformInfo Platform { get; }

		IViewModel RootViewModel { get; set; }

		Type RootViewModelType { get; set; }

		Type[] ExportedTypes { get; }

		void AddExportedType(Type type);
	}
}
