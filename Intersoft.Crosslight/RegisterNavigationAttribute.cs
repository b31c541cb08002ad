namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Marks a view as the root view of the application, or as the view of its view model on one
	/// kind of device only.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class RegisterNavigationAttribute : Attribute
	{
		public RegisterNavigationAttribute()
		{
		}

		public RegisterNavigationAttribute(DeviceKind deviceKind)
		{
			this.DeviceKind = deviceKind;
		}

		/// <summary>
		/// The kind of device that the view is for; null when it is for every kind.
		/// </summary>
		public DeviceKind? DeviceKind { get; private set; }

		public bool IsRootView { get; set; }
	}
}
