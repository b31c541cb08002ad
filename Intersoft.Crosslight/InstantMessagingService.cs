namespace Intersoft.Crosslight
{
	/// <summary>
	/// The instant-messaging service of a contact's IM address.
	/// </summary>
	public enum InstantMessagingService
	{
		AIM,
		Windows_LIVE,
		YAHOO,
		GoogleTalk,
		ICQ,
		Custom
	}
}
