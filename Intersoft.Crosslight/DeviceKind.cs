namespace Intersoft.Crosslight
{
	/// <summary>
	/// The kind of device that the application runs on.
	/// </summary>
	public enum DeviceKind
	{
		Phone,
		Tablet
	}
}
