namespace Intersoft.Crosslight
{
	/// <summary>
	/// The token by which a push service reaches this device.
	/// </summary>
	public class DeviceToken
	{
		public string Token { get; set; }

		public OSKind OperatingSystem { get; set; }
	}
}
