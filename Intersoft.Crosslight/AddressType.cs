namespace Intersoft.Crosslight
{
	/// <summary>
	/// The kind of a contact's postal address.
	/// </summary>
	public enum AddressType
	{
		Home,
		Work,
		Custom
	}
}
