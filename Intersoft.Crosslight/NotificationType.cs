namespace Intersoft.Crosslight
{
	/// <summary>
	/// Where a notification comes from.
	/// </summary>
	public enum NotificationType
	{
		Local,
		Remote
	}
}
